// Stand-in for KanChang.Loger, an outside logging library that no package registry serves:
// LogFactory.GetLogger(name) hands on to NLog's logger of that name; NLog.config writes the "Error" log to a file.
namespace KanChang.Loger
{
    public static class LogFactory
    {
        public static NLog.Logger GetLogger(string name)
        {
            return NLog.LogManager.GetLogger(name);
        }
    }
}
