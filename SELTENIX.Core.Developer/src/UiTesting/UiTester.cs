using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Developer.UiTesting
{
    /// <summary>
    /// Test interfejsu (z bibliotek *.UiTesting.dll obok programu): opis i przebieg; wynik - Passed i ErrorString.
    /// </summary>
    public abstract class UiTester
    {
        public virtual string Name { get { return GetType().Name; } }

        public virtual string Description { get { return null; } }

        public virtual string Group { get { return null; } }

        /// <summary>Wynik ostatniego przebiegu (null - nie przebiegł).</summary>
        public bool? Passed { get; protected set; }

        public string ErrorString { get; protected set; }

        /// <summary>Przebieg testu; <paramref name="finished"/> dostaje błąd, gdy test się nie powiódł.</summary>
        protected abstract void BeginRun(TestRunTypeEnum runType, AsyncHandler finished);

        /// <summary>Uruchamia test i zapisuje jego wynik, potem woła <paramref name="finished"/>.</summary>
        public void BeginTest(TestRunTypeEnum runType, AsyncHandler finished)
        {
            Passed = null;
            ErrorString = null;
            AsyncHandler done = (o, e) =>
            {
                Passed = e.Error == null;
                ErrorString = e.Error == null ? null : e.Error.ToString();
                finished(o, e);
            };
            try
            {
                BeginRun(runType, done);
            }
            catch (Exception ex)
            {
                done(this, AsyncArgs.MakeErrorArgs(ex));
            }
        }
    }

    /// <summary>Test uruchamiany tylko przez inne testy (nie na liście testów).</summary>
    public interface IUiTestNotStandalone
    {
    }

    /// <summary>Typ biblioteki testów, który przy jej wczytaniu dostaje rdzeń klienta.</summary>
    public interface ICoreReceiver
    {
        void AssingnCore(ICoreService core);
    }
}
