/*
 * Dispose-pattern base: Dispose and the finalizer both go through disposeDispatch, which runs the
 * overridable hooks at most once and lets subclasses veto disposal via disposeDispatchCheckIfCan.
 */
using System;

namespace Gemini.Core.WinForms.Base
{
    public class CDisposable : IDisposable
    {
        /// <summary>
        /// Dispose nesting depth; only the outermost call (value 1) does any work, so a Dispose
        /// reached from inside a hook is a no-op.
        /// </summary>
        private int m_inTheProcessOfDisposal = 0;
        public CDisposable() { }

        private bool disposed = false;
        private void disposeDispatch(bool disposing)
        {
            if (!this.disposed)
            {
                // On a veto, disposed stays false and a later Dispose may retry.
                if (disposeDispatchCheckIfCan())
                {
                    if (disposing)
                        this.disposeManaged();
                    this.disposeUnmanaged();
                    this.disposed = true;
                }
            }
        }

        /// <summary>
        /// Rewrite, if you want to prevent disposing of object in special situations
        /// </summary>
        /// <returns></returns>
        protected virtual bool disposeDispatchCheckIfCan()
        {
            return true;
        }
        protected virtual void disposeManaged() { }
        protected virtual void disposeUnmanaged() { }

        public void Dispose()
        {
            m_inTheProcessOfDisposal++;
            if (m_inTheProcessOfDisposal == 1)
            {
                this.disposeDispatch(true);
                GC.SuppressFinalize(this);
            }
            m_inTheProcessOfDisposal--;
        }
        ~CDisposable()
        {
            // Passes false, so only disposeUnmanaged runs.
            this.disposeDispatch(false);
        }

    }
}
