/*
 * Generates source files for a business type from embedded text templates, taking its input from
 * three CSLA managed properties. GenerateBrowser and GenerateEditor each read three resources: a
 * control, its designer part and a presenter. Each result is saved under OutputFolder with a file
 * name built from the type. BusinessType must be set before either method runs, because its Name
 * is read for every file.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Developer.Tools;
using Csla;
using SELTENIX.Core.Client;
using SELTENIX.Core.Developer.Forms;
using SELTENIX.Core.Developer.Commands;

namespace SELTENIX.Core.Developer.Objects
{
    public class BusinessCodeGenerator : Csla.BusinessBase<BusinessCodeGenerator>
    {
        /// <summary>
        /// Registered as a CSLA managed property, so SetProperty goes through the framework's
        /// property handling, such as change notification.
        /// </summary>
        private static PropertyInfo<string> NamespaceProperty = RegisterProperty<string>(new PropertyInfo<string>("Namespace"));
        public string Namespace
        {
            get { return GetProperty(NamespaceProperty); }
            set { SetProperty(NamespaceProperty, value); }
        }
        /// <summary>
        /// Supplies the Name and FullName used for the output; its Name also forms every file name.
        /// </summary>
        private static PropertyInfo<Type> BusinessTypeProperty = RegisterProperty<Type>(new PropertyInfo<Type>("BusinessType"));
        public Type BusinessType
        {
            get { return GetProperty(BusinessTypeProperty); }
            set { SetProperty(BusinessTypeProperty, value); }
        }
        /// <summary>
        /// Passed to Tool.SaveFile unchanged, together with the derived file name.
        /// </summary>
        private static PropertyInfo<string> OutputFolderProperty = RegisterProperty<string>(new PropertyInfo<string>("OutputFolder"));
        public string OutputFolder
        {
            get { return GetProperty(OutputFolderProperty); }
            set { SetProperty(OutputFolderProperty, value); }
        }

        public void GenerateBrowser()
        {
            var names = typeof(DeveloperRootCommands).Assembly.GetManifestResourceNames();
            var templates = new string[] { 
                "SELTENIX.Core.Developer.Resources.Business.TemplateBrowserControl.txt", 
                "SELTENIX.Core.Developer.Resources.Business.TemplateBrowserControl.Designer.txt", 
                "SELTENIX.Core.Developer.Resources.Business.TemplateBrowserPresenter.txt" };

            foreach (var tn in templates)
            {
                var temp = Tool.ReadResource(tn);
                temp.Replace("TemplateBoClassName", BusinessType.Name);
                temp.Replace("TemplateBoFullClassName", BusinessType.FullName);
                temp.Replace("TemplateBrowser", BusinessType.Name + "Browser");
                temp.Replace("TemplateNamespace", Namespace);
                // The resource prefix is replaced by the type name and .txt by .cs; for a type
                // named Order, "...Business.TemplateBrowserControl.Designer.txt" becomes
                // "OrderBrowserControl.Designer.cs".
                Tool.SaveFile(OutputFolder, tn.Replace("SELTENIX.Core.Developer.Resources.Business.Template", BusinessType.Name).Replace(".txt", ".cs"), temp);
            }
        }

        public void GenerateEditor()
        {
            var names = typeof(DeveloperRootCommands).Assembly.GetManifestResourceNames();
            var templates = new string[] { 
                "SELTENIX.Core.Developer.Resources.Business.TemplateEditorControl.txt", 
                "SELTENIX.Core.Developer.Resources.Business.TemplateEditorControl.Designer.txt", 
                "SELTENIX.Core.Developer.Resources.Business.TemplateEditorPresenter.txt" };

            foreach (var tn in templates)
            {
                var temp = Tool.ReadResource(tn);
                temp.Replace("TemplateBoClassName", BusinessType.Name);
                temp.Replace("TemplateBoFullClassName", BusinessType.FullName);
                temp.Replace("TemplateEditor", BusinessType.Name + "Editor");
                temp.Replace("TemplateNamespace", Namespace);
                // Files are named the same way as for the browser, e.g. Order gives
                // OrderEditorControl.cs, OrderEditorControl.Designer.cs and
                // OrderEditorPresenter.cs.
                Tool.SaveFile(OutputFolder, tn.Replace("SELTENIX.Core.Developer.Resources.Business.Template", BusinessType.Name).Replace(".txt", ".cs"), temp);
            }
        }
    }
}
