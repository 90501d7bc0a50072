/*
 * Reads a user-chosen XML file, or a file converted to XML, into an XmlDocument and sends it to
 * the server for import. Importuj wraps the data in a request header that carries a fresh GUID and
 * the task name chosen by the constructor. It runs this as an ApiXmlCommand and shows the server's
 * result log in a modal form. ImportujNowy sends the same data in an ImportujDaneXml command and
 * only reports completion. Both methods share the dialog and file-reading steps and report
 * cancellation, file errors and server errors through finished.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Csla;
using Csla.Serialization;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class ImportZPlikuController
    {
         public string  DefaultFileName { get; set; }
    
         /// <summary>
         /// This value is the key for the converter provider and decides the task name.
         /// </summary>
         public string DataToExport { get; set; }

         public string TaskName { get; private set; }

        /// <summary>
        /// Only ListaTowarow and ListaKontrahentow set TaskName. Any other value leaves it null,
        /// and the header then gets an empty TaskName element.
        /// </summary>
        public ImportZPlikuController(string dataToExport)
         {
             DataToExport = dataToExport;
             DefaultFileName = "Lista";
             if (DataToExport == "ListaTowarow")
             {
                 TaskName = "AddProducts";
             }

             if (DataToExport == "ListaKontrahentow")
             {
                 TaskName = "AddCustomers";
             }
         }

         public void Importuj(string typPliku, AsyncHandler finished)
         {
            OpenFileDialog openFileDialog1 = DialogOps.CreateOpenFileDialog();
            openFileDialog1.Filter = "Pliki CSV (*.csv)|*.csv|Pliki tekstowe|*.txt|Wszystkie pliki (*.*)|*.*";
            openFileDialog1.FileName = DefaultFileName;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            // The CSV filter is the default and is swapped for xml. FilterIndex 1 picks the first
            // entry of the active filter.
            if (typPliku == "xml")
                openFileDialog1.Filter = "Pliki XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";

             if (openFileDialog1.ShowDialog() != DialogResult.OK)
             {
                 finished.Invoke(this, AsyncArgs.Empty);
                 return;
             }

             XmlDocument returnXml = null;
             if (typPliku == "xml")
             {
                 try
                 {
                     returnXml = new XmlDocument();
                     // With no resolver, external resources the file refers to, such as DTDs, are
                     // not fetched while loading.
                     returnXml.XmlResolver = null;
                     returnXml.Load(openFileDialog1.FileName);
                 }
                 catch (Exception ex)
                 {
                     finished.Invoke(this, new AsyncArgs() { Error = ex });
                     return;
                 }
             }
             else 
             {
                 var converterProvider = Cops.ConverterProvider[DataToExport];
                 try
                 {
                     // The converter is chosen by file type. If it also implements file
                     // validation, the file is checked before conversion. Any exception from the
                     // lookup, validation or conversion is passed to finished.
                     var converter = converterProvider.ConvertersFrom[typPliku];
                     var fileValidation = converter as IConverterFileValidation;
                     if (fileValidation != null) fileValidation.ValidateFile(openFileDialog1.FileName);
                     returnXml = converter.ConvertFrom(openFileDialog1.FileName);
                 }
                 catch (Exception ex)
                 {
                     finished.Invoke(this, new AsyncArgs() { Error = ex });
                     return;
                 }
             }
             
             
            // For example, with ListaTowarow the header carries a new GUID in RequestId,
            // AddProducts in TaskName and 1_0 as Version.
            var requestId = Guid.NewGuid();
            XmlDocument xmlDocumentRequestHeader = new XmlDocument();
             
            xmlDocumentRequestHeader.LoadXml(string.Format("<Request>\r\n    <RequestId>{0}</RequestId>\r\n    <TaskName>{1}</TaskName>\r\n    <Version>1_0</Version>\r\n</Request>"
                    ,requestId
                    , TaskName));
             
            var apiCommand = new ApiXmlCommand(xmlDocumentRequestHeader, "add");
            // The data travels as InnerXml text, alongside the header passed to the constructor.
            apiCommand.InputData = returnXml.InnerXml;            
            var cmd = new DataPortal<ApiXmlCommand>();
            cmd.ExecuteCompleted += (o1, e1) =>
                {
                    if (e1.Error != null)
                    {
                        finished.Invoke(this, new AsyncArgs() { Error = e1.Error });
                        return;
                    }

                    // The result form gets the parsed server log as DSXML and the source path as
                    // Path. Passing finished to BeginRun completes the caller only when the form
                    // finishes.
                    FormScope fs = new FormScope(null, "WynikImportuCSV");
                    fs.UiTarget = ModalTarget.Main;

                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.LoadXml(e1.Object.ResultLogString);

                    fs.Elements["DSXML"] = xmlDocument;
                    fs.Elements["Path"] = openFileDialog1.FileName;

                    fs.BeginRun(finished);
                };

            cmd.BeginExecute(apiCommand);
         }

         /// <summary>
         /// Follows the same selection and reading steps as Importuj, but sends the XML in an
         /// ImportujDaneXml command and signals completion without showing results.
         /// </summary>
         public void ImportujNowy(string typPliku, AsyncHandler finished)
         {
             OpenFileDialog openFileDialog1 = DialogOps.CreateOpenFileDialog();
             openFileDialog1.Filter = "Pliki CSV (*.csv)|*.csv|Pliki tekstowe|*.txt|Wszystkie pliki (*.*)|*.*";
             openFileDialog1.FileName = DefaultFileName;
             openFileDialog1.FilterIndex = 1;
             openFileDialog1.RestoreDirectory = true;

             if (typPliku == "xml")
                 openFileDialog1.Filter = "Pliki XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";

             if (openFileDialog1.ShowDialog() != DialogResult.OK)
             {
                 finished.Invoke(this, AsyncArgs.Empty);
                 return;
             }

             XmlDocument returnXml = null;
             if (typPliku == "xml")
             {
                 try
                 {
                     returnXml = new XmlDocument();
                     returnXml.XmlResolver = null;
                     returnXml.Load(openFileDialog1.FileName);
                 }
                 catch (Exception ex)
                 {
                     finished.Invoke(this, new AsyncArgs() { Error = ex });
                     return;
                 }
             }
             else
             {
                 var converterProvider = Cops.ConverterProvider[DataToExport];
                 try
                 {
                     var converter = converterProvider.ConvertersFrom[typPliku];
                     var fileValidation = converter as IConverterFileValidation;
                     if (fileValidation != null) fileValidation.ValidateFile(openFileDialog1.FileName);
                     returnXml = converter.ConvertFrom(openFileDialog1.FileName);
                 }
                 catch (Exception ex)
                 {
                     finished.Invoke(this, new AsyncArgs() { Error = ex });
                     return;
                 }
             }

             var importujDaneXml = new ImportujDaneXml();
             importujDaneXml.InputXmlString = returnXml.InnerXml;
             var cmd = new DataPortal<ImportujDaneXml>();
             cmd.ExecuteCompleted += (o1, e1) =>
             {
                 if (e1.Error != null)
                 {
                     finished.Invoke(this, new AsyncArgs() { Error = e1.Error });
                     return;
                 }

                 finished.Invoke(this, AsyncArgs.Empty);
                 
             };

             cmd.BeginExecute(importujDaneXml);
         }
     }
}
