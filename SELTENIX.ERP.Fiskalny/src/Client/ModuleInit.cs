/*
 * Wires the fiscal printer module into the client at startup. BeginRun stores the core service in
 * Cops, registers this assembly's business types, and starts registering fiscal protocols and
 * devices. It then hands the caller's completion callback to Customizations.BeginMake. BeginInit
 * registers message interpreters that turn the three fiscal exception types into localized,
 * multi-line texts for the user. Two static localization entries supply the shared "receipt
 * cancelled" line and the port-open error text.
 */
using System.Reflection;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.ERP.Fiskalny.EngineCustomizations;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Fiskalny.Client {
    public class ModuleInit : ModuleInitiatorBase {
        static AsyncHandler _windowLoadFinished;

        public override string GetName() {
            return "SELTENIX.ERP.Fiskalny";
        }

        public ModuleInit() {
            AutoRegisterTypes = true;
        }

        /// <summary>
        /// The finished callback goes only to Customizations.BeginMake. Protocol and device
        /// registration reports completion to a handler that just shows any error, so the caller
        /// does not wait for that registration.
        /// </summary>
        public override void BeginRun(AsyncHandler finished) {
            Cops.Core = CoreService;

            ICoreRegistryService reg = Cops.Registry;
            // autoregister business types
            Cops.Business.RegBusinessAssemblyTypes(Assembly.GetExecutingAssembly());
            Cops.Business.AutoRegisterBusinessTypes(Assembly.GetExecutingAssembly());
            FiscalServiceElementsRegister protoRegister = new FiscalServiceElementsRegister();
            protoRegister.BeginRegisterProtocolsAndDevices(delegate(object o, AsyncArgs e) { Cops.Ui.ShowErrorIfErrorArgs(e); });
            Customizations.BeginMake(finished);
        }

        /// <summary>
        /// The caller is signalled through asyncHandler before the interpreters below are
        /// registered.
        /// </summary>
        public override void BeginInit(AsyncHandler asyncHandler) {
            AutoRegisterTypes = true;
            asyncHandler(this, AsyncArgs.Empty);
            
            // The localization key is built from the exception: the group is "FiscalProtocol_"
            // plus the protocol name, and the key is the error code and message key joined by an
            // underscore. For example, protocol P, code 12 and key K give group FiscalProtocol_P
            // and key 12_K.
            MessageInterpreter.RegisterCustomInterpreter<FiscalException>(ex => {
                FiscalException fex = ex as FiscalException;
                LocalizationKey lkFiscalError = new LocalizationKey("SELTENIX.ERP.Fiskal") {
                    Group = "FiscalProtocol_" + fex.ProtocolName,
                    Purpose = "ErrorText",
                    Key = fex.ErrorCode + "_" + fex.ErrorMessageKey
                };
                string msg = lkFiscalError.Localize();
                // An aborted receipt adds a second line saying the receipt printout was cancelled,
                // and any additional message becomes a third line.
                if (fex.AbortReceipt)
                    msg = string.Format("{0}\r\n{1}", msg, lkWydrukParagonuZostalAnulowany.Localize());
                if (!string.IsNullOrEmpty(fex.AdditionalMessage)) {
                    return string.Format("{0}\r\n{1}", msg, fex.AdditionalMessage);
                }
                else {
                    return msg;
                }
            });

            // Unlike the handler above, this text comes from a pattern whose {0} is filled with
            // the raw error code, so unlisted codes still produce a message.
            MessageInterpreter.RegisterCustomInterpreter<FiscalNonSupportetErrorException>(ex => {
                FiscalException fex = ex as FiscalException;
                LocalizationPattern pattern = new LocalizationPattern("SELTENIX.ERP.Fiskal") {
                    Group = "FiscalProtocol_" + fex.ProtocolName,
                    Purpose = "ErrorText",
                    Pattern = "WystapilNieobslugiwanyBladKomunikacjiZDrukarkaFiskalnaNrBledu{0}",
                };

                string msg = pattern.Localize(fex.ErrorCode );
                if (fex.AbortReceipt)
                    msg = string.Format("{0}\r\n{1}", msg, lkWydrukParagonuZostalAnulowany.Localize());
                if (!string.IsNullOrEmpty(fex.AdditionalMessage)) {
                    msg = string.Format("{0}\r\n{1}", msg, fex.AdditionalMessage);
                }

                return msg;
            });

            MessageInterpreter.RegisterCustomInterpreter<FiscalPortInUseException>(ex => {
                FiscalPortInUseException fex = ex as FiscalPortInUseException;
                // The port name fills {0} of the pattern. A port COM3 gives "Otwarcie portu COM3
                // ..." in the PL text.
                string msg = lpBladOtwarciePortuCOM.Localize(fex.PortName);
                if (!string.IsNullOrEmpty(fex.AdditionalMessage)) {
                    return string.Format("{0}\r\n{1}", msg, fex.AdditionalMessage);
                }
                else {
                    return msg;
                }
            });        
        }

        /// <summary>
        /// The group is the bare "FiscalProtocol_" prefix, so this entry belongs to no specific
        /// protocol.
        /// </summary>
        public static LocalizationPattern lpBladOtwarciePortuCOM = new LocalizationPattern("SELTENIX.ERP.Fiskal") {
            Purpose = "ErrorText",
            Group = "FiscalProtocol_",
            Pattern = "OtwarciePortu{0}niemozliweBrakPortuLubPortUzywanyPrzezInnyProgram",
            PL = "Otwarcie portu {0} jest niemożliwe.\r\nBrak portu lub port jest używany przez inny program."
        };
        public static LocalizationKey lkWydrukParagonuZostalAnulowany = new LocalizationKey("SELTENIX.ERP.Fiskal") {
            Purpose = "ErrorText",
            Group = "FiscalProtocol_",
            Key = "WydrukParagonuZostalAnulowany",
            PL = "Wydruk paragonu (faktury) został anulowany."
        };
    }
}
