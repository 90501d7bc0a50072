/*
 * Holds the details of one fiscal log entry: its type, the transaction, the reported exception and
 * the operation name.
 */
using System;
using SELTENIX.ERP.Fiskal.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    public class FiscalLog
    {
        private FiscalLogTypeEnum _logType;
        /// <summary>
        /// Each property reads and writes its private field with no checks, so null or default
        /// values are kept exactly as assigned.
        /// </summary>
        public FiscalLogTypeEnum LogType
        {
            get => this._logType;
            set => this._logType = value;
        }

        private FiscalTransaction _transaction;
        public FiscalTransaction Transaction
        {
            get => this._transaction;
            set => this._transaction = value;
        }
        private Exception _reportedException;
        public Exception ReportedException
        {
            get => this._reportedException;
            set => this._reportedException = value;
        }

        private string _operationName;
        public string OperationName
        {
            get => this._operationName;
            set => this._operationName = value;
        }

    }
}
