/* Stand-in for the GWI desktop card reader's native library GWI_DesktopCardReader.dll (NORTATRO.PELDEZA.Common.CardReaderHelper).
   The card in the reader is the first line of the file named by GWI_CARD_FILE; an empty or missing file is an
   empty reader. Built with gcc into libGWI_DesktopCardReader.so, which Mono loads for "GWI_DesktopCardReader.dll". */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int read_card(char *buf, int size)
{
    const char *name = getenv("GWI_CARD_FILE");
    FILE *f = name ? fopen(name, "r") : NULL;
    buf[0] = 0;
    if (f) {
        if (!fgets(buf, size, f)) buf[0] = 0;
        fclose(f);
    }
    buf[strcspn(buf, "\r\n")] = 0;
    return buf[0] ? 0 : 1;
}

int GWI_HealthCard_Open(const char *errmsg) { return 0; }
int GWI_HealthCard_Close(void) { return 0; }
int GWI_HealthCard_Read(int nTagID, int nSeqID, char *buf, int bufsize, char *errmsg) { return read_card(buf, bufsize); }

int GWI_M1Card_Open(const char *errmsg) { return 0; }
int GWI_M1Card_Close(void) { return 0; }

int GWI_M1Card_ReadID(unsigned char *CardID, char *errmsg)
{
    char buf[64];
    *CardID = 1;
    return read_card(buf, sizeof buf);
}

/* Outbuf is a StringBuilder of the default capacity (16). */
int GWI_M1Card_ReadBlock(int sector, int blockid, int pwdmode, char *Outbuf, const char *PassWord, char *errmsg)
{
    return read_card(Outbuf, 17);
}
