namespace SELTENIX.Core.Controls.AutoComplete.Validate
{
    /// <summary>
    /// Checks the value of a lookup's editor: valid when the editor has accepted a found object for its text,
    /// or when its text is empty (no value chosen).
    /// </summary>
    public class UnifiedValuesInterfaceValidator
    {
        private readonly AutoCompleteRepositoryItem _item;

        public UnifiedValuesInterfaceValidator(AutoCompleteRepositoryItem item)
        {
            _item = item;
        }

        public UnifiedValuesInterfaceValidationResult Validate()
        {
            AutoCompleteTextEditor editor = _item.BusinessBindingOperator == null ? null : _item.BusinessBindingOperator.Editor;
            bool valid = editor == null || editor.Accepted || string.IsNullOrEmpty(editor.Text);
            return new UnifiedValuesInterfaceValidationResult(valid);
        }
    }

    /// <summary>The result of <see cref="UnifiedValuesInterfaceValidator.Validate"/>.</summary>
    public class UnifiedValuesInterfaceValidationResult
    {
        public UnifiedValuesInterfaceValidationResult(bool isValid)
        {
            IsValid = isValid;
        }

        public bool IsValid { get; private set; }
    }
}
