/*
 * A CSLA business object carrying Namespace, ClassName and OutputFolder, the values used to
 * generate code files from embedded templates. Init fills Namespace and OutputFolder and calls
 * MarkOld, and SetNotDirty calls MarkClean. GenerateFormCode reads three embedded template
 * resources and saves each under OutputFolder with a .cs name derived from ClassName.
 * GenerateSimpleBoClassCode does the same for one business class template. Init never sets
 * ClassName, so it has to be filled in, for example through the bound view, before generating.
 */
using System;
using Csla;
using SELTENIX.Core.Developer.Commands;
using System.Reflection;
using SELTENIX.Core.Developer.Tools;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Developer.Objects
{
    [Serializable]
    public class CustomCodeGenerator: BusinessBase<CustomCodeGenerator>
    {
        /// <summary>
        /// Each property is registered once for the type through CSLA's RegisterProperty, and its
        /// accessors go through GetProperty and SetProperty so CSLA tracks changes.
        /// </summary>
        private static PropertyInfo<string> NamespaceProperty = RegisterProperty<string>(typeof(CustomCodeGenerator), new PropertyInfo<string>("Namespace"));
        public string Namespace
        {
            get { return GetProperty<string>(NamespaceProperty); }
            set { SetProperty<string>(NamespaceProperty, value); }
        }

        private static PropertyInfo<string> ClassNameProperty = RegisterProperty<string>(typeof(CustomCodeGenerator), new PropertyInfo<string>("ClassName"));
        public string ClassName
        {
            get { return GetProperty<string>(ClassNameProperty); }
            set { SetProperty<string>(ClassNameProperty, value); }
        }

        private static PropertyInfo<string> OutputFolderProperty = RegisterProperty<string>(typeof(CustomCodeGenerator), new PropertyInfo<string>("OutputFolder"));
        public string OutputFolder
        {
            get { return GetProperty<string>(OutputFolderProperty); }
            set { SetProperty<string>(OutputFolderProperty, value); }
        }

        /// <summary>
        /// dsForm picks the DsForm template set instead of the Form set; each set has a form, a
        /// designer part and a presenter template.
        /// </summary>
        public void GenerateFormCode(bool dsForm) {
            string[] res = typeof(DeveloperRootCommands).Assembly.GetManifestResourceNames();
            var resourcesToRead = new string[] {};
            if (!dsForm)
                resourcesToRead = new string[] { "SELTENIX.Core.Developer.Resources.Form.txt", "SELTENIX.Core.Developer.Resources.Form.Designer.txt", "SELTENIX.Core.Developer.Resources.FormPresenter.txt" };
            else resourcesToRead = new string[] { "SELTENIX.Core.Developer.Resources.DsForm.txt", "SELTENIX.Core.Developer.Resources.DsForm.Designer.txt", "SELTENIX.Core.Developer.Resources.DsFormPresenter.txt" };
            foreach (var resource in resourcesToRead) {
                var content = Tool.ReadResource(resource);
                content.Replace("TemplateFormPresenter", ClassName+"Presenter"); // it goes first so when we replace templateForm it will not repl with classNamePresenter
                content.Replace("TemplateForm",ClassName);
                content.Replace("TemplateNamespace", Namespace);
                content.Replace("TemplateDataClass",ClassName+"DataClass");
                // The output name drops the resource prefix and swaps the extension: with
                // ClassName Orders, Form.Designer.txt becomes Orders.Designer.cs,
                // FormPresenter.txt becomes OrdersPresenter.cs and Form.txt becomes Orders.cs.
                if(!dsForm) Tool.SaveFile(OutputFolder, resource.Replace("SELTENIX.Core.Developer.Resources.Form", ClassName).Replace(".txt",".cs"), content);
                else Tool.SaveFile(OutputFolder, resource.Replace("SELTENIX.Core.Developer.Resources.DsForm", ClassName).Replace(".txt", ".cs"), content);
            } 
        }

        public void Init(string namespaceString, string outputFolderString) {
            Namespace = namespaceString;
            OutputFolder = outputFolderString;
            // MarkOld clears CSLA's IsNew flag once both properties are set.
            MarkOld();
        }

        public void GenerateSimpleBoClassCode() {
            var resourcesToRead = new string[] { "SELTENIX.Core.Developer.Resources.Business.SimpleBoClass.txt" };
            foreach (var resource in resourcesToRead) {
                var content = Tool.ReadResource(resource);
                content.Replace("TemplateClassName", ClassName);
                content.Replace("TemplateNamespace", Namespace);
                // The file name comes from ClassName alone, for example Customer.cs, whatever the
                // template resource is called.
                Tool.SaveFile(OutputFolder, ClassName + ".cs", content);
            }
            
        }

        #region IGinaEntity member
        /// <summary>
        /// LookupText is always empty and Uid is always null.
        /// </summary>
        public string LookupText
        {
            get { return ""; }
        }

        public object Uid
        {
            get { return null; }
        }

        /// <summary>
        /// Reports CSLA's IsDirty, which stays false after SetNotDirty until a property is set
        /// again.
        /// </summary>
        public bool IsEntityDirty()
        {
            return IsDirty;
        }

        public void ReFetchEntity()
        {
            
        }
        #endregion

        /// <summary>
        /// Gives the presenter access to the protected MarkClean, so the object can be reset to
        /// clean after it is bound in Created.
        /// </summary>
        internal void SetNotDirty() {
            MarkClean();
        }
    }
}
