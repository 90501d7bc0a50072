using System;
using System.ComponentModel;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Helpers;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Controls;

namespace SELTENIX.Core.Controls.Params
{
    public class ParEditWrapper : INotifyPropertyChanged
    {
        private int imageIndex;
        private SELTENIX.Core.Interfaces.IParamOperator currentOperator;

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        private string tip = null;
        public OperatorEditorBehavior Behavior;
        public DevExpress.XtraEditors.Repository.RepositoryItem Editor;
        public ICustomHintProvider HintProvider;

        public String ConfigurationKey;

        public SELTENIX.Core.Interfaces.IParamOperator Operator
        {
            get { return currentOperator; }
            set { currentOperator = value; }
        }

        /// <summary>
        /// Gets a value indicating whether to show element depend on its appVars attribute value
        /// </summary>
        public bool Show
        {
            get
            {
                // Operator must be set. Only this getter and Image check for a missing Operator;
                // the other members dereference it directly.
                if (Operator.AppVars == null)
                {
                    // нет аттрибута - значит показываем всегда и ничего не проверяем
                    return true;
                }
                else if ((Operator.AppVars == "Deployment") || (Operator.AppVars == "Dev"))
                {
                    // для веб режима показываем всегда
                    return true;
                }
                // возращаем значение для других режимов
                return SELTENIX.Core.Interfaces.AppVarsAttribute.CheckFits(Operator.AppVars);
            }
        }

        public string Name
        {
            get
            {
                return Operator.Name;
            }
        }

        public System.Drawing.Image Image
        {
            get
            {
                if ((Operator != null) && (Operator.ImageName != null))
                {
                    // The icon is requested at 16 units passed through ScaleImage.
                    int size = UiHelper.ScaleImage(16);

                    return Cops.Ui.GetSizedImage(Operator.ImageName, size);
                }
                return null;
            }
        }

        public string DisplayString
        {
            get
            {
                string prefix = null;

                // Web and dev parameters are marked with a prefix. A null prefix concatenates as
                // empty text.
                if (Operator.AppVars == "Deployment") prefix = "[w] ";

                if (Operator.AppVars == "Dev") prefix = "[d] ";

                if (Operator.NameDisplayString != null)
                    return prefix + Operator.NameDisplayString;
                else
                    if (Operator.Name != null)
                    {
                        return prefix + Cops.Localization.LocalizeString(
                            "ParamDisplayName",
                            this.ConfigurationKey,
                            Operator.Name);
                    }
                    else
                        return "";
            }
        }

        public string Description
        {
            get
            {
                // Only a found tip is cached. A missing tip stays null, so the localization lookup
                // repeats on every read.
                if (tip == null)
                {
                    //если в локализации есть Tip - то берем его
                    tip = Cops.Localization.LocalizeStringOrNull(
                        "ParamTip",
                        ConfigurationKey,
                        Operator.Name);
                }
                return tip;
            }
        }

        public event EventHandler UserEdited;

        public object Value
        {
            get
            {
                if (Behavior == null)
                    return null;

                // The edit mode picks the text form or the typed form, and the setter writes the
                // same one back.
                if (Behavior.EditType == EditType.ValueString)
                    return Operator.ValueString;
                else
                    return Operator.Value;
            }
            set
            {
                // Without a Behavior the edit is dropped and no change events are raised.
                if (Behavior == null)
                    return;

                // In ValueString mode the incoming value must be a string or null; any other type
                // makes the cast throw.
                if (Behavior.EditType == EditType.ValueString)
                    Operator.ValueString = (string)value;
                else
                    Operator.Value = value;

                // Any non-null value also switches UseValue on, which raises its own
                // PropertyChanged and UserEdited, so one edit fires UserEdited twice. Assigning
                // null leaves UseValue as it was.
                if (value != null) this.UseValue = true;

                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Value"));

                if (UserEdited != null)
                    UserEdited(this, EventArgs.Empty);
            }
        }

        public bool IsRequired
        {
            get
            {
                return this.Operator.IsRequired;
            }
        }

        public bool UseValue
        {
            get 
            {
                return this.Operator.UseValue;
            }
            set 
            { 
                // Notifications fire even when the value is unchanged.
                Operator.UseValue = value;

                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("UseValue"));

                if (UserEdited != null)
                    UserEdited(this, EventArgs.Empty);
            }
        }

        // контрол заполнения грида заполняется по интерфейсу используя Binding. 
        // Но, у нас он не сработает, так как у нас тут не PropertyDescriptor а ParamInfo.
        // Придумал два пути:( 
        // Первый честный и правильный - написал взамен PropertyDescriptor свою реализацию, но для этого описывать несколько интерфейсов,
        // а также пришлось бы одинаковый тип создавать для Анализа и ПФ (ну или сделать их одним типом уже) (forgive me my fault)
        // В итоге от этого варианта отказался. 
        // Второй вариант - неправильный (как оказварается), но работает и при этом без дополнительных "заморочек",
        // делаем обертку! (Oberon style)
        // В итоге PropertyDescriptor стоит PropertyInfo а в качестве Component у него ParamInfo
        public object Wrapper
        {
            get { return this; }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
