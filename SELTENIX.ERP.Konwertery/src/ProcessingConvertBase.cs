/*
 * Generic conversion step written as an iterator. It asks the converter's loader for its DataKind
 * to fill a List<T> in the background, then yields. After that it sends the list to the server in
 * a ConvertingCommand and yields again. Both asynchronous results are handed to ape through
 * AssignResult. The step stops after the load if ape's last result carries an error. Subclasses
 * only choose T, the DataKind and a display Name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using Csla;
using Csla.Serialization;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using System.ComponentModel;

namespace SELTENIX.ERP.Konwertery
{
    [Serializable]
    public abstract class ProcessingConvertBase<T> : IProcessingConvertEnumerator, INotifyPropertyChanged
    {
        

        private int _progressValue;

        [Bind]
        public int ProgressValue
        {
            get { return _progressValue; }
            set { 
                // PropertyChanged fires only on a real change, so setting the same value twice
                // raises one event.
                if(_progressValue != value)
                {
                    _progressValue = value;
                    if(PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("ProgressValue"));
                }
            }
        }

        private string _progressStatus;
        [Bind]
        public string ProgressStatus
        {
            get { return _progressStatus; }
            set
            {
                if(_progressStatus != value)
                {
                    _progressStatus = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("ProgressStatus"));
                }
            }
        }

        public abstract BusinessDataKind DataKind { get; }
        public abstract string Name { get; }

        public virtual IEnumerator<int> GetEnumerator(IDataConverter converter, AsyncProcessingExecutor ape)
        {
            List<T> convertedDataList = new List<T>();

            // Progress is set to 0 of 100 while loading, because the row count is not known yet.
            Sys.BO.sysZadanie.DataPortal_UaktualnijPodstepZadania(ProcessingId, 0, 100, "Pobieranie danych..."); 

            (converter.DataLoaders[DataKind]).BeginLoadData(converter,
                delegate(object o, AsyncArgs e)
                {
                    // This runs when the loader finishes. It keeps the list for the code after the
                    // first yield and passes the result to ape.
                    convertedDataList = (List<T>)e.Argument;
                    ape.AssignResult(e);
                }
                );

            // Control returns to the caller here. The rest runs only when the iterator is advanced
            // again, and that must happen after the load callback, or convertedDataList is still
            // the empty list.
            yield return 1;

            Exception lastError = Sync.GetError(ape.LastResultArgs);
            // If loading failed, nothing is sent to the server and the iterator ends.
            if (lastError != null)
                yield break;

            // The progress range is now the number of loaded rows. For example, 250 loaded items
            // give a range of 0 to 250.
            Sys.BO.sysZadanie.DataPortal_UaktualnijPodstepZadania(ProcessingId, 0, convertedDataList.Count, "Przesyłanie danych na serwer..."); 
            var command = new ConvertingCommand<T>(convertedDataList, ProcessingId);
            var dataportal = new DataPortal<ConvertingCommand<T>>();

            dataportal.ExecuteCompleted +=
                delegate(object o, DataPortalResult<ConvertingCommand<T>> e)
                {
                    ape.AssignResult(e);
                };
            // The server's completion is also assigned to ape. The final yield gives control back
            // while the command runs.
            dataportal.BeginExecute(command);
            yield return 1;
        }

        /// <summary>
        /// Assigned by ConverterEngineFactory when the step is registered.
        /// </summary>
        private Guid _processingId;
        public Guid ProcessingId
        {
            get { return _processingId; }
            set { _processingId = value; }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }

    [Serializable]
    public class ProcessingConvertRozrachunki : ProcessingConvertBase<hanRozrachunekSimple>
    {
        public override BusinessDataKind DataKind
        {
            get { return BusinessDataKind.Rozrachunki; }
        }

        public override string Name
        {
            get { return "Konwersja rozrachunków"; }
        }
    }

    [Serializable]
    public class ProcessingConvertMagazyny : ProcessingConvertBase<magLokalizacjaSimple>
    {
        public override BusinessDataKind DataKind
        {
            get { return BusinessDataKind.Magazyny; }
        }

        public override string Name
        {
            get { return "Konwersja magazynów"; }
        }
    }
}
