using System;
using System.Timers;

namespace API_Private
{
    /// <summary>
    /// klasa z zawansowanym timerem (moze dzialac z unmanaged C++)
    /// </summary>
    public class Trigers
    {
        /// <summary>
        /// delegacja od wywolania zdarzenia okresowo
        /// </summary>
        public delegate void DelNewObject();

        protected DelNewObject D;
        protected IntPtr P;

        private Timer Timer;
        private Int32Shared N32;

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="TrigerName">nazwa triggera w pamieci</param>
        public Trigers(string TrigerName)
        {
            // With a null name no shared variable is created and N32 stays null. The timer tick
            // and the server-only overload both use N32, so neither may run on such an instance.
            if (TrigerName == null)
                return;
            N32 = new Int32Shared(TrigerName);
        }

        /// <summary>
        /// Zdefiniuj zdarzenie i uruchom je
        /// </summary>
        /// <param name="D">Delegacja .NET</param>
        public void NewObject(DelNewObject D)
        {
            this.D = D;
            CreateTimer();
        }

        /// <summary>
        /// Zdefiniuj zdarzenie i uruchom je
        /// </summary>
        /// <param name="P">pointer do unmanaged C++ callback function: void __stdcall CallBack()</param>
        public void NewObject(IntPtr P)
        {
            this.P = P;
            CreateTimer();
        }
        /// <summary>
        /// tylko dla serwera - wymaga DLL = Mix
        /// wyzwala trigger
        /// </summary>
        /// <param name="X">wymagane</param>
        public void NewObject(ServerWiFi.ApiOnlySTNotApi X)
        {
            // Only a caller that can build an ApiOnlySTNotApi carrying the expected value gets
            // past this check.
            if (X == null || X.OnlySTKnowIt != 564523)
                throw new Exception("tylko serwer terminali moze uzyc tej metody!");
            // Writing 1 marks a pending event. The 100 ms poll, possibly in another process,
            // consumes it and runs the callback.
            N32.WriteVar(1);
        }

        private void NewObject(object sender, ElapsedEventArgs e)
        {
            // The timer is disabled while the handler runs so ticks cannot overlap during a slow
            // callback. It is re-enabled on every path out, also when the callback throws.
            Timer.Enabled = false;
            try
            {
                if (P != IntPtr.Zero || D != null)
                {
                    // The flag is read and then cleared. Several writes between two ticks produce a
                    // single callback, and any nonzero value counts as an event.
                    int t=N32.ReadVar();
                    N32.WriteVar(0);
                    if (t == 0)
                        return;
                    // If both a managed delegate and a pointer are set, the managed delegate wins.
                    if (D != null)
                    {
                        D();
                    }
                    else
                    {
                        // The pointer is wrapped again on each event, so the native function must stay
                        // valid for as long as the timer runs.
                        DelNewObject DlgPtr = (DelNewObject)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(P, typeof(DelNewObject));
                        DlgPtr();
                    }
                }
            }
            finally
            {
                Timer.Enabled = true;
            }
        }

        protected void DisposeTriger()
        {
            N32.DisposeVar();
        }

        private void CreateTimer()
        {
            if (Timer == null)
            {
                // Polls every 100 ms. Only the first NewObject creates the timer; later calls just
                // replace the target.
                Timer = new Timer(100);
                Timer.Elapsed += new ElapsedEventHandler(NewObject);
                Timer.Enabled = true;
            }
        }
    }
}
