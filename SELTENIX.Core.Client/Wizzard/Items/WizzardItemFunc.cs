using System;

namespace SELTENIX.Core.Client.Wizzard.Items
{
    /// <summary>Krok kreatora z delegatów: wykonanie i warunek wykonania (brak - zawsze).</summary>
    public partial class WizzardItemFunc : IWizzardItem
    {
        public string Name { get; set; }
        public Action ExecuteFunc { get; set; }
        public Func<IWizzardItem, bool> CanExecuteFunc { get; set; }

        public bool CanExecute()
        {
            return CanExecuteFunc == null || CanExecuteFunc(this);
        }

        public void Execute()
        {
            ExecuteFunc();
        }
    }
}
