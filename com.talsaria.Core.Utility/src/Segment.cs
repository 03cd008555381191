/*
 * Brackets a block of work with two delegates: the constructor runs segmentBeginning at once and
 * Dispose runs segmentEnding, so a using statement pairs them.
 */
namespace com.talsaria.Core.Utility
{
    using System;

    public class Segment : IDisposable
    {
        private SegmentInvoker segmentBeginning;
        private SegmentInvoker segmentEnding;

        public Segment(SegmentInvoker segmentBeginning, SegmentInvoker segmentEnding)
        {
            this.segmentBeginning = segmentBeginning;
            this.segmentEnding = segmentEnding;
            this.segmentBeginning();
        }

        ~Segment()
        {
            this.Dispose(true);
        }

        public bool Disposed { get; private set; }

        public void Dispose()
        {
            this.Dispose(false);
        }

        private void Dispose(bool finalizing)
        {
            if (!this.Disposed)
            {
                this.Disposed = true;
                // Ending runs at most once and only from an explicit Dispose; the finalizer just
                // marks the object disposed.
                if (!finalizing)
                {
                    GC.SuppressFinalize(this);
                    this.segmentEnding();
                }
            }
        }

        public delegate void SegmentInvoker();
    }
}
