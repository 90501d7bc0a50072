using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Wizzard
{
    /// <summary>
    /// Kreator: kroki (<see cref="IWizzardItem"/>) wykonywane po kolei i operacje (Dalej, Wstecz,
    /// Zakończ...), które przyciski kroku (<see cref="WizzardCommand"/>) uruchamiają. Krok, którego
    /// CanExecute zwraca false, jest pomijany.
    /// </summary>
    public partial class WizzardController
    {
        private readonly List<IWizzardItem> items = new List<IWizzardItem>();
        private readonly Dictionary<string, IWizzardOperation> operations = new Dictionary<string, IWizzardOperation>();
        private readonly Stack<int> history = new Stack<int>();
        private int current = -1;

        public WizzardController()
        {
            Data = new ExtendedDictionary<string, object>();
        }

        public string Name { get; set; }

        /// <summary>Zakres okna kreatora.</summary>
        public ViewScope Scope { get; set; }

        /// <summary>Widok okna kreatora: miejsce kroków i przycisków.</summary>
        public IWizzardUiProvider UiProvider { get; set; }

        /// <summary>Dane przekazywane między krokami.</summary>
        public ExtendedDictionary<string, object> Data { get; private set; }

        /// <summary>Kreator zakończony (Zakończ albo Anuluj).</summary>
        public event EventHandler Finished;

        public void AddOperation(IWizzardOperation operation)
        {
            operations[operation.Name] = operation;
        }

        public void AddItem(IWizzardItem item)
        {
            items.Add(item);
        }

        /// <summary>Przycisk uruchamiający operację o podanej nazwie.</summary>
        public WizzardCommand MakeCommand(string operationName)
        {
            return new WizzardCommand(this, operations[operationName]);
        }

        /// <summary>Uruchamia pierwszy krok.</summary>
        public void Execute()
        {
            current = -1;
            history.Clear();
            MoveByDelta(1);
        }

        /// <summary>
        /// Przechodzi o <paramref name="delta"/> wykonywalnych kroków do przodu (ujemna - wstecz) i
        /// wykonuje krok docelowy; poza listą kroków nic nie robi.
        /// </summary>
        public void MoveByDelta(int delta)
        {
            int step = Math.Sign(delta), left = Math.Abs(delta), index = current;
            while (left > 0)
            {
                index += step;
                if (index < 0 || index >= items.Count)
                    return;
                if (items[index].CanExecute())
                    left--;
            }
            history.Push(current);
            Run(index);
        }

        /// <summary>Wraca do kroku wykonanego przed bieżącym.</summary>
        public void GoBack()
        {
            if (history.Count > 0 && history.Peek() >= 0)
                Run(history.Pop());
        }

        public void Finish()
        {
            if (Finished != null)
                Finished(this, EventArgs.Empty);
        }

        private void Run(int index)
        {
            current = index;
            items[index].Execute();
        }
    }
}
