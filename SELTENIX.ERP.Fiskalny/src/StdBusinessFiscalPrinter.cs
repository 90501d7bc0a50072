/*
 * Maps business-level fiscal command interfaces to the fiscal protocol interfaces behind them, and
 * hands out a command operator only when the assigned printer's protocol supports the requested
 * command. QueryInterface looks the requested type up in a lazily built mapping, checks the
 * protocol object's type against the mapped interface, and shows a localized message box when it
 * does not match. FiscalPrinter must be set before QueryInterface is called, because both the
 * protocol check and the operator binding read it.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Fiskalny
{
    public class StdBusinessFiscalPrinter : IBusinessFiscalPrinter
    {
        public FiscalPrinter FiscalPrinter { get; set; }


        Dictionary<Type, Type> _businessToFiscalCommandMapping;
        /// <summary>
        /// Built on first access with three fixed pairs; a business command type not listed here
        /// makes QueryInterface return null without any message.
        /// </summary>
        Dictionary<Type, Type> BusinessToFiscalCommandMapping
        {
            get
            {
                if (_businessToFiscalCommandMapping == null)
                {
                    _businessToFiscalCommandMapping = new Dictionary<Type, Type>();

                    _businessToFiscalCommandMapping.Add(typeof(IBusinessFiscalPrintTransactionCommand), typeof(IFiscalPrintTransaction));
                    _businessToFiscalCommandMapping.Add(typeof(IBusinessFiscalOpenDrawerCommand), typeof(IFiscalOpenDrawerSupport));
                    _businessToFiscalCommandMapping.Add(typeof(IBusinessFiscalReadVatRatesCommand), typeof(IFiscalReadVatRatesFromPrinter));
                }
                return _businessToFiscalCommandMapping;
            }
        }

        Dictionary<Type, IBusinessFiscalCommand> _businessFiscalCommandOperators;
        /// <summary>
        /// Cache of command operators keyed by business command type, created empty on first
        /// access.
        /// </summary>
        Dictionary<Type, IBusinessFiscalCommand> BusinessFiscalCommandOperators
        {
            get
            {
                if (_businessFiscalCommandOperators == null)
                {
                    _businessFiscalCommandOperators = new Dictionary<Type, IBusinessFiscalCommand>();
                }
                return _businessFiscalCommandOperators;
            }
        }

        /// <summary>
        /// Shown when the printer's protocol object does not implement the interface mapped for a
        /// requested command.
        /// </summary>
        public static LocalizationKey lkFiscalProtocolDoesNotSupporCommand = new LocalizationKey("SELTENIX.ERP.Fiskalny")
                                                                          {
                                                                              PurposeEnum = LocalizationPurposeEnum.UI,
                                                                              Key = "FiscalProtocolDoesNotSupporCommand",
                                                                              PL = "W protokole z którego korzysta wskazana drukarka nie została zaimplementowana operacja, którą chcesz wykonać"
                                                                          };

        #region IBusinessFiscalPrinter Members

        /// <summary>
        /// Example: for IBusinessFiscalOpenDrawerCommand the mapped interface is
        /// IFiscalOpenDrawerSupport; if the protocol object does not implement it, the user sees
        /// the message and the result is null.
        /// </summary>
        public T QueryInterface<T>() where T : class, IBusinessFiscalCommand
        {
            Type fiscalInterfaceType;
            this.BusinessToFiscalCommandMapping.TryGetValue(typeof(T), out fiscalInterfaceType);
            if (fiscalInterfaceType == null) return default(T);
            if (!fiscalInterfaceType.IsAssignableFrom(FiscalPrinter.FiscalProtocol.GetType()))
            {
                new MsgBox() { LocalizationKey = lkFiscalProtocolDoesNotSupporCommand }.Show();
                return default(T);
            }

            var businessFiscalCommandOperator = this.BusinessFiscalCommandOperators[typeof(T)];
            // Operators are shared per command type, so each call binds the operator to this
            // printer before returning it.
            businessFiscalCommandOperator.FiscalPrinter = this.FiscalPrinter;
            return businessFiscalCommandOperator as T;
        }
        #endregion

    }
}
