/*
 * Holds code text and its compiler errors for data binding.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace SELTENIX.Core.Developer.Forms
{
    public class CodeExecutorDataClass : INotifyPropertyChanged
    {
        private CompilerErrorCollection _Errors;

        public string Code { get; set; }

        /// <summary>
        /// Only this property raises PropertyChanged, so a bound view refreshes when errors are
        /// assigned but not when Code changes.
        /// </summary>
        public CompilerErrorCollection Errors
        {
            get { return _Errors;}
            set
            {
                _Errors = value;
                // Fires on every assignment, even when the same collection is assigned again.
                if (this.PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Errors"));
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
    }
}
