namespace SELTENIX.Core.Controls.AutoComplete
{
    public partial class FreeQueryEngine
    {
        /// <summary>
        /// Argumenty polecenia, które podała obsługa <see cref="OnBeforeQueryStarted"/>, idą do zapytania tego
        /// uruchomienia jako jego parametry (@nazwa).
        /// </summary>
        private void AddCommandArguments(BeforeQueryStartedEventArgs args)
        {
            if (args.Result.OnGetCommandArguments == null)
                return;
            foreach (var argument in args.Result.OnGetCommandArguments())
                Query.AddParameter(argument.Key, argument.Value);
        }
    }
}
