/*
 * Lets two threads meet: the first thread to call `Wait` blocks until a second one calls it, then
 * both continue.
 */
using System;
using System.Threading;

namespace SolveLia
{
    public class Rendezvous
    {
        public Rendezvous()
        {
        }

        public void Wait()
        {
            // This test does not wait; the first caller takes the signal, so the second caller
            // sees it unset and takes the other branch.
            bool isFirstToExecute = m_First.WaitOne(TimeSpan.Zero, false);

            if (isFirstToExecute)
                WaitHandle.SignalAndWait(m_Event1, m_Event2);
            else
                WaitHandle.SignalAndWait(m_Event2, m_Event1);
        }

        /// <summary>
        /// This must be called before another pair of threads can meet, because only this sets
        /// `m_First` again.
        /// </summary>
        public void Reset()
        {
            m_First.Set();
        }

        private AutoResetEvent m_First = new AutoResetEvent(true);
        private AutoResetEvent m_Event1 = new AutoResetEvent(false);
        private AutoResetEvent m_Event2 = new AutoResetEvent(false);
    } // end of class Rendezvous
} // end of namespace
