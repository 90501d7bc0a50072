/*
 * Validates line items of a stock or trade document while it is being edited, reserves stock for
 * them and lets the user pick a batch (partia) for a line. The Waliduj overloads save the line on
 * the server through PozycjaDokumentu.ZapisPozycjaTymczasowa and then raise the position's
 * IloscDoRezerwacji to the quantity the server returns, telling the user how the quantity changes.
 * On a Click server they also serialize the whole document to a per-session temp file, throttled
 * through one shared LatencyController and an IsSaving flag guarded by lockobject. Other helpers
 * flag repeated products as a scope message, check quantities typed into DevExpress editors, and
 * open a magStanMagazynu picker that copies the chosen batch onto the position and revalidates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using Csla;
using System.ComponentModel;
using Csla.Validation;

namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
    public static partial class WalidacjaPozycjiDokumentu
    {
        /// <summary>
        /// Used when the final quantity e is not below the computed d. Filled with both values to
        /// three decimals. Unlike the increase pattern, it sets no PL text.
        /// </summary>
        public static LocalizationPattern lpIloscZadanaWiekszaOdDostepnejZostanieZmniejszona = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.None,
            Pattern = @"IloscZadanaWiekszaOdDostepnej.ZostanieZmniejszonaZ{0}Do{1}"
        };

        public static LocalizationPattern lpIloscZadanaWiekszaOdDostepnejZostanieZwiekszona = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.None,
            Pattern = @"IloscZadanaWiekszaOdDostepnej.ZostanieZwiekszonaZ{0}Do{1}",
            PL = @"Brak towaru na stanie, ilość zostanie zwiększona z {0} do {1}"
        };

        /// <summary>
        /// Created on first use by ZapisDoPlikuLc and shared by every document. Its ContextObject
        /// always holds the position passed most recently.
        /// </summary>
        private static SELTENIX.Core.Interfaces.LatencyController lc = null;

        /// <summary>
        /// Shared by every document. It guards each read or write of DokumentEdytowany.IsSaving,
        /// both on the caller's side and inside the delegate handed to Sync.ExecUnsafe.
        /// </summary>
        public static object lockobject = new object();

        public static LocalizationKey lkTrwaZapisDokumentuTymczasowego = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Progress,
            Key = "TrwaZapisDokumentuTymczasowego",
            PL = "Trwa zapis dokumentu tymczasowego"
        };

        /// <summary>
        /// Async variant with no dialogs. A DataPortalException that carries a BusinessException
        /// counts as handled, so processing goes on to read the result. Any other error goes to
        /// finished with Error set. The position's reservation is only ever raised: with
        /// IloscDoRezerwacji 2 and a server Ilosc of 5 it becomes 5, and a null Ilosc counts as 0.
        /// </summary>
        public static void Waliduj(IPozycjaDokumentu pozycja, Scope scope, AsyncHandler finished)
        {
            PozycjaDokumentu.ZapisPozycjaTymczasowa(pozycja, delegate(object o3, AsyncArgs e3)
            {
                try
                {

                    if (e3.Error != null)
                    {
                        bool handled = false;
                        Csla.DataPortalException dex = e3.Error as Csla.DataPortalException;
                        if (dex != null)
                        {
                            if (dex.BusinessException != null)
                            {
                                handled = true;
                            }
                        }
                        if (!handled)
                        {
                            finished(null, new AsyncArgs() { Error = e3.Error });
                            return;
                        }
                    }

                    // This is also reached after a handled business exception. If Argument is null
                    // the quantity stays as it is and finished still gets AsyncArgs.Empty. A
                    // failed cast lands in the catch and is reported through finished.
                    wspPozycjaDokumentuEdytowanego res = (wspPozycjaDokumentuEdytowanego)e3.Argument;

                    if (res != null && pozycja.IloscDoRezerwacji < (res.Ilosc ?? 0)) { pozycja.IloscDoRezerwacji = res.Ilosc ?? 0; }
                    finished(null, AsyncArgs.Empty);
                }
                catch (Exception ex)
                {
                    finished(null, new AsyncArgs() { Error = ex });
                }
            });
        }
        //Walidacja pozycji dokumentu
        public static bool Waliduj(IPozycjaDokumentu pozycja, Scope scope)
        {
            // Always runs the repeated-product check before the temporary save.
            return Waliduj(pozycja, scope, true);
        }

        /// <summary>
        /// The delegate reads lc.ContextObject instead of capturing the argument. A later call that
        /// replaces ContextObject before the latency passes therefore makes the save use the newest
        /// position.
        /// </summary>
        private static void ZapisDoPlikuLc(IPozycjaDokumentu pozycja)
        {
            if (lc == null)
            {
                lc = new SELTENIX.Core.Interfaces.LatencyController() { Latency = 500 };
                lc.ToExecute = delegate()
                {
                    ZapisDoPliku((IPozycjaDokumentu)lc.ContextObject);
                };
            }
            lc.ContextObject = pozycja;
            lc.Schedule();
        }

        /// <summary>
        /// Writes the whole document, not only the position. When IsSaving is already set the
        /// request is dropped, not queued. The flag is set under the lock before the write is
        /// handed to Sync.ExecUnsafe, and the delegate clears it in finally, so it is reset even if
        /// serialization throws.
        /// </summary>
        private static void ZapisDoPliku(IPozycjaDokumentu pozycja)
        {
            var dok = pozycja.IDokument;
            if (dok.DokumentEdytowany == null) dok.DokumentEdytowany = wspDokumentEdytowany.New();
            if (dok.DokumentEdytowany.IsSaving) return;

            bool lockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(lockobject, ref lockTaken);
                dok.DokumentEdytowany.IsSaving = true;
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(lockobject);
            }

            Sync.ExecUnsafe = delegate()
            {
                try
                {
                    string path = Ops.GetTempPath() + "\\DokumentyTymczasowe";
                    if (!System.IO.Directory.Exists(path)) System.IO.Directory.CreateDirectory(path);
                    // The file name is session id, document GUID and type id joined by dots, for
                    // example S.G.7. Each session, document and type therefore has one file, which
                    // FileMode.Create overwrites on every save.
                    path = path + "\\" + Ops.CurrentSession.SessionId.ToString() + "." + dok.GUID.ToString() + "." + dok.IdTypuDokumentu.ToString();

                    using (var f = new System.IO.FileStream(path, System.IO.FileMode.Create))
                    {
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter fmt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        fmt.Serialize(f, dok);
                        f.Close();
                    }
                }
                finally
                {
                    bool lockTakenFinal = false;
                    try
                    {
                        System.Threading.Monitor.Enter(lockobject, ref lockTakenFinal);
                        dok.DokumentEdytowany.IsSaving = false;
                    }
                    finally { if (lockTakenFinal) System.Threading.Monitor.Exit(lockobject); }
                }
            };
        }

        /// <summary>
        /// A null position returns true. The repeated-product check is optional. A document whose
        /// IEditableStatus says it is not editable returns true with nothing saved. For types other
        /// than 52, a Click server schedules the temp file, and the method stops when reservation
        /// during editing is off in Konfig. Otherwise it starts the server save, freezes the UI and
        /// returns toReturn, which the callback sets to false on error.
        /// </summary>
        public static bool Waliduj(IPozycjaDokumentu pozycja, Scope scope, bool sprawdzczysapotorzone)
		{
			bool toReturn = true;

			if (pozycja == null)
			{
				return toReturn;
			}

			if (sprawdzczysapotorzone)
                SprawdzCzySaPowtorzonePozycje(pozycja, scope);


            //Wykonaj zapis tymczasowy pozycji dokumentu
            //przy zapisie zostanie wykonana rezerwacja pozycji, jeżeli to konieczne

            var dok = pozycja.IDokument;

            //jezeli dokument jest zatwierdzony to nie zapisuj
            if (dok is IEditableStatus && !((IEditableStatus)dok).IsEditable)
            {
                return true;
            }

            //uwaga - nie zapisuj, jezeli jest to zamowienie, niezależnie od tego, czy użytkownik chce rezerwacji przy edycji

            if (pozycja.IDokument.IdTypuDokumentu != 52 && Ops.ServerType == ServerTypeEnum.Click)
            {
                ZapisDoPlikuLc(pozycja);
            }

            //jezeli konfiguracja blokuje mozliwosc rezerwacji, zakoncz metode i zwroc true

            if (pozycja.IDokument.IdTypuDokumentu != 52 && !Konfig.CzyRezerwacjiPrzyEdycji) return true;

			// UnFreeze runs first so that the Freeze issued after this call is released on every
			// path. A business exception is shown through its inner BusinessException and any
			// other error as is. Both set toReturn to false but still go on to read the result.
			PozycjaDokumentu.ZapisPozycjaTymczasowa(pozycja, delegate(object o3, AsyncArgs e3)
			{
				try
				{
                    Cops.Ui.UnFreeze();

                    if (e3.Error != null)
					{
						bool handled = false;
						Csla.DataPortalException dex = e3.Error as Csla.DataPortalException;
						if (dex != null)
						{
							if (dex.BusinessException != null)
							{
								Cops.Ui.MsgException(dex.BusinessException);
								handled = true;
							}
						}
						if (!handled) Cops.Ui.MsgException(e3.Error);
						toReturn = false;
					}

					wspPozycjaDokumentuEdytowanego res = (wspPozycjaDokumentuEdytowanego)e3.Argument;

					if (res != null && pozycja.IloscDoRezerwacji < (res.Ilosc ?? 0))
					{
                        // Entered only when the server quantity exceeds what the position asked to
                        // reserve. d and e start as absolute values of the server quantity and the
                        // requested quantity, divided by Przelicznik (1 when null). For example,
                        // res.Ilosc 12 and Przelicznik 6 give d 2, and IloscDoRezerwacji 6 gives e
                        // 1.
                        var d = Math.Abs((res.Ilosc ?? 0) / (pozycja.Przelicznik ?? 1));
                        var e = Math.Abs((pozycja.IloscDoRezerwacji) / (pozycja.Przelicznik ?? 1));

                        //jezeli pozycja jest nowa
                        //i pozycja jest pozycja handlowa
                        //i pozycja ma wartosc IloscPrzedKorekta
                        //to korekcie ulega ilosc z korekcja

                        if (pozycja.IsNew)
                        {
                            // A new trade line with IloscPrzedKorekta takes e from Ilosc. d
                            // becomes IloscPrzedKorekta minus d for types 13 and 69, and plus d
                            // otherwise. With IloscPrzedKorekta 10 and d 2 that gives 8 or 12.
                            if (pozycja is hanPozycjaDokumentuHandlowego)
                            {
                                var pozhan = (hanPozycjaDokumentuHandlowego)pozycja;
                                if (pozhan.IloscPrzedKorekta != null)
                                {
                                    if (pozycja.IDokument.IdTypuDokumentu == 13 || pozycja.IDokument.IdTypuDokumentu == 69)
                                    {
                                        e = pozhan.Ilosc.Value;
                                        d = pozhan.IloscPrzedKorekta.Value - d;
                                    }
                                    else
                                    {
                                        e = pozhan.Ilosc.Value;
                                        d = pozhan.IloscPrzedKorekta.Value + d;
                                    }
                                }
                            }
                        }
                        else
                        {
                            //dodaj do pozycji ilosc wczesniej zarezerowana
                            if (pozycja is hanPozycjaDokumentuHandlowego)
                            {
                                // An existing line adds its previous base-unit quantity, converted
                                // back by Przelicznik, to d. With an old value of 12, Przelicznik
                                // 6 and d 2, d becomes 4. Orders add IloscZarezerwowanaOld
                                // unconverted and take e from IloscZarezerwowana. Other position
                                // types keep the unit-converted values.
                                var pozhan = (hanPozycjaDokumentuHandlowego)pozycja;
                                e = pozhan.Ilosc.Value;
                                d = (pozhan.IloscWJednostcePodstawowejOld) / (pozycja.Przelicznik ?? 1) + d;
                            }
                            else if (pozycja is magPozycjaDokumentuMagazynowego)
                            {
                                var pozmag = (magPozycjaDokumentuMagazynowego)pozycja;
                                e = pozmag.Ilosc.Value;
                                d = (pozmag.IloscWJednostcePodstawowejOld) / (pozycja.Przelicznik ?? 1) + d;
                            }
                            else if (pozycja is hanPozycjaZamowienia)
                            {
                                var pozzam = (hanPozycjaZamowienia)pozycja;
                                e = pozzam.IloscZarezerwowana.Value;
                                d = pozzam.IloscZarezerwowanaOld + d;
                            }

                        }

                        // Every batch specification line of the position is set to zero before the
                        // message, so the quantity split across batches has to be entered again.
                        if (pozycja is IPozycjaDokumentuPartia)
                        {
                            var prtdok = (IPozycjaDokumentuPartia)pozycja;

                            if (prtdok.magSpecyfikacjaPartiiDokumentus != null && prtdok.magSpecyfikacjaPartiiDokumentus.Count > 0)
                            {
                                foreach (var spclp in prtdok.magSpecyfikacjaPartiiDokumentus)
                                {
                                    spclp.Ilosc = 0;
                                }
                            }
                        }

                        // e at or above d picks the decrease text, anything lower the increase
                        // text. For example e 3 and d 4 give the increase message "3.000" to
                        // "4.000".
                        if (e >= d)
                        {
                            MsgBox msg = new MsgBox();
                            msg.MessageText = lpIloscZadanaWiekszaOdDostepnejZostanieZmniejszona.Localize(e.ToString("F3"), d.ToString("F3"));
                            msg.Show();
                        }
                        else
                        {
                            MsgBox msg = new MsgBox();
                            msg.MessageText = lpIloscZadanaWiekszaOdDostepnejZostanieZwiekszona.Localize(e.ToString("F3"), d.ToString("F3"));
                            msg.Show();
                        }

						// The stored value is the raw server quantity, not the unit-converted d. e
						// and d only feed the message.
						pozycja.IloscDoRezerwacji = res.Ilosc ?? 0;
                        
					}
				}
				catch (Exception ex)
				{
					Cops.Ui.MsgException(ex);
				}
			});

            // Called after the save has been started. The callback's UnFreeze is what releases it.
            Cops.Ui.Freeze(lkTrwaZapisDokumentuTymczasowego);

			return toReturn;
		}

        /// <summary>
        /// Skips the check when the edited line is the incidental service or a batch line that
        /// itemizes its batches. Otherwise it checks the whole document.
        /// </summary>
        public static void SprawdzCzySaPowtorzonePozycje(IPozycjaDokumentu pozycja, SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            if (pozycja.IdTowaru == Konfig.IdUslugiIncydentalnej) return;

            if (pozycja is IPozycjaDokumentuPartia && ((IPozycjaDokumentuPartia)pozycja).CzyWyszczegolnicPartie) return;

            SprawdzCzySaPowtorzonePozycje(pozycja.IDokument, scope);
        }

        /// <summary>
        /// Per-product entry: the name taken from its first line and the number of lines that carry
        /// it.
        /// </summary>
        private class TowarInfo
        {
            public string Nazwa { get; set; }
            public int Ilosc { get; set; }
        }

        public static LocalizationPattern lkDokumentMaPowtorzoneTowary = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Pattern = "UwagaDokumentMaPowtorzoneTowary{0}", PL = "Uwaga! Dokument ma powtórzone towary: {0} !" };

        public static void SprawdzCzySaPowtorzonePozycje(IDokument dok, SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            // Lines for the incidental service are not counted.
            Dictionary<long, TowarInfo> dicIdTowaruInfo = new Dictionary<long, TowarInfo>();

            foreach (var pozycja in dok.PozycjeDokumentu)
            {
                if (pozycja.IdTowaru == Konfig.IdUslugiIncydentalnej) continue;

                if (dicIdTowaruInfo.ContainsKey(pozycja.IdTowaru))
                {
                    dicIdTowaruInfo[pozycja.IdTowaru].Ilosc += 1;
                } else
                {
                    dicIdTowaruInfo.Add(pozycja.IdTowaru, new TowarInfo() { Nazwa = pozycja.NazwaTowaru, Ilosc = 1 });
                }
            }

            // Names of products that appear on more than one line are joined with ", ". For lines
            // A, B, A the text is "A", listed once.
            StringBuilder sbtw = new StringBuilder();
            int itwig = 0;

            foreach (var key in dicIdTowaruInfo.Keys)
            {
                if (dicIdTowaruInfo[key].Ilosc > 1)
                {
                    if (itwig > 0) sbtw.Append(", ");
                    sbtw.Append(dicIdTowaruInfo[key].Nazwa);
                    itwig++;
                }
            }

            // The old message is removed first, so each run replaces the previous result. A
            // message is added back only when some product repeats.
            scope.Messages.Remove("PowtorzoneTowary");

            if (itwig > 0)
            {
                scope.Messages.Add(new GinaMessage() { Name = "PowtorzoneTowary", Message = lkDokumentMaPowtorzoneTowary.Localize(sbtw.ToString()) });
            }
        }

        public static LocalizationKey lkIloscNieMozeBycUjemna = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ValidationMessage,
            Key = "IloscNieMozeBycUjemna",
            PL = "Ilość nie może być ujemna"
        };

        public static LocalizationKey lkIloscNieMozeBycZerowaLubUjemna = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ValidationMessage,
            Key = "IloscNieMozeBycZerowaLubUjemna",
            PL = "Ilość nie może być zerowa lub ujemna"
        };

        public static LocalizationKey lkIloscNieMozeBycPodzielna = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ValidationMessage,
            Key = "IloscNieMozeBycPodzielna",
            PL = "Ilość nie może być podzielna"
        };

        /// <summary>
        /// Handler for a quantity editor. A null EditValue returns no messages and does not cancel.
        /// A negative value, or zero when zero is not allowed, cancels and adds a message. The
        /// divisibility check still runs afterwards. Because (int) truncates toward zero, 2.5
        /// leaves 0.5 and is flagged, while -2.5 leaves -0.5 and is not.
        /// </summary>
        public static List<string> WalidujIlosc(IPozycjaDokumentu poz, object sender, System.ComponentModel.CancelEventArgs e, bool mozebyczerowa)
		{
            List<string> messages = new List<string>();

            BaseEdit be = (BaseEdit)sender;

			if (be.EditValue == null) return messages;

			decimal iloscwstanuunedit = (decimal)be.EditValue;

			if (iloscwstanuunedit < 0)
			{
				e.Cancel = true;
                messages.Add(lkIloscNieMozeBycUjemna.Localize());
            } else if (!mozebyczerowa && iloscwstanuunedit == 0)
            {
                e.Cancel = true;
                messages.Add(lkIloscNieMozeBycZerowaLubUjemna.Localize());
            }

            // Without a position the divisibility rule cannot be read, so only the sign checks
            // apply.
            if (poz == null) return messages;


			if (!poz.CzyPodzielna && iloscwstanuunedit - ((int)iloscwstanuunedit) > 0)
			{
				e.Cancel = true;
                messages.Add(lkIloscNieMozeBycPodzielna.Localize());

			}

            return messages;
		}

		public static void WalidujIloscEx(IPozycjaDokumentu poz, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
		{
			Csla.Core.BusinessBase bb = poz as Csla.Core.BusinessBase;

			foreach (BrokenRule rl in bb.BrokenRulesCollection)
			{
				string description = rl.Description;
			}

			// Values that are not decimal leave the event arguments unchanged.
			if (!(e.Value is decimal)) return;

			decimal iloscwstanuunedit = (decimal)e.Value;

			// Zero or a negative value gets the zero-or-negative text. Any positive value gets the
			// divisibility text.
			if (iloscwstanuunedit <= 0)
			{
                e.ErrorText = lkIloscNieMozeBycZerowaLubUjemna.Localize();
			}
			else
			{
                e.ErrorText = lkIloscNieMozeBycPodzielna.Localize();
			}

			e.ExceptionMode = ExceptionMode.Ignore;
		}

        /// <summary>
        /// Progress text shown while the first batch picker overload waits for the user.
        /// </summary>
        public static LocalizationKey lkWybieranieDostawy = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Key = "WybieranieDostawy",
            PL = "Wybieranie dostawy ..."
        };

		public static void WybierzPartii(IPozycjaDokumentu pozycja, SELTENIX.Core.Client.Interfaces.Scope scope)
		{
			// Runs only for even document type ids (2 qualifies, 3 does not) with issue method
			// RozchodLokalizacja or RozchodDostawy, no batch yet and a location set. Select copies
			// the batch id and number, and the expiry date only when it is non-null, so an
			// existing date survives. Close releases the freeze set after BeginRun.
			if (pozycja.IDokument.IdTypuDokumentu.Value % 2 == 0 && (pozycja.IdMetodyWydawaniaTowaru == (int)SposoryWydawaniaTowaru.RozchodLokalizacja || pozycja.IdMetodyWydawaniaTowaru == (int)SposoryWydawaniaTowaru.RozchodDostawy) && !pozycja.IdPartii.HasValue && pozycja.IdLokalizacjiMagazynu.HasValue)
			{
				SelectScope selectScope = SelectPartiaTowaru(pozycja, scope, 0);

				selectScope.AddCommandHandler(ExecutionStage.Post, "Select", delegate(object o, EventArgs e)
				{
					pozycja.IdPartii = (long?)selectScope.DataSet.Current.GetPropertyValue("IdPartii");
					pozycja.NumerPartii = (string)selectScope.DataSet.Current.GetPropertyValue("NumerPartii");
					if (selectScope.DataSet.Current.GetPropertyValue("DataWaznosci") != null) pozycja.DataWaznosci = (DateTime?)selectScope.DataSet.Current.GetPropertyValue("DataWaznosci");
				});

				selectScope.AddCommandHandler(ExecutionStage.Post, "Close", delegate(object o2, EventArgs e2)
				{
					Cops.Ui.UnFreeze();
				});

				selectScope.BeginRun();
				Cops.Ui.Freeze(lkWybieranieDostawy);
			}
		}

		/// <summary>
		/// With a location and an existing batch, it first looks up that stock row's IdRekordu so
		/// the picker can preselect it. On a query error it finishes cec with the error and passes
		/// it to handler. Without a batch it opens the picker with 0. Without a location it only
		/// finishes cec, and handler is not called.
		/// </summary>
		public static void WybierzPartii(IPozycjaDokumentu pozycja, SELTENIX.Core.Client.Interfaces.Scope scope, CommandExecutionContext cec, AsyncHandler handler)
		{
			if (pozycja.IdLokalizacjiMagazynu.HasValue)
			{
				if (pozycja.IdPartii.HasValue)
				{
					long idRekordu = 0;

					StoredProcedures.BeginExecuteDataSetQuery($"select IdRekordu from magStanMagazynu with (nolock) where IdTowaru={pozycja.IdTowaru} and IdLokalizacji={pozycja.IdLokalizacjiMagazynu.Value} and IdPartii={pozycja.IdPartii.Value}", delegate (object oc, EventArgs<ExecuteDataSetQuery> ec)
					{
						if (ec.Error != null)
						{
							cec.Finished(ec);
							handler(null, new AsyncArgs() { Error = ec.Error });
						}
						else
						{
							// The first column of the first returned row is taken as the stock row
							// id.
							idRekordu = (long)ec.Key.DataSet.Tables[0].Rows[0][0];
							WybierzPartieTowaru(pozycja, scope, cec, handler, idRekordu);
						}
					});

                    
				}
				else
				{
					WybierzPartieTowaru(pozycja, scope, cec, handler, 0);
				}
			}
			else
			{
				cec.Finished();
			}
		}

		private static void WybierzPartieTowaru(IPozycjaDokumentu pozycja, SELTENIX.Core.Client.Interfaces.Scope scope, CommandExecutionContext cec, AsyncHandler handler, long idRekordu)
		{
			SelectScope selectScope = SelectPartiaTowaru(pozycja, scope,idRekordu);

			// The preselection is set only for a positive id. 0 means nothing is preselected.
			if (idRekordu>0)
			selectScope.UidToSelect = idRekordu;

			selectScope.AddCommandHandler(ExecutionStage.Post, "Select", delegate(object o, EventArgs e)
			{
				pozycja.IdPartii = (long?)selectScope.DataSet.Current.GetPropertyValue("IdPartii");
				pozycja.NumerPartii = (string)selectScope.DataSet.Current.GetPropertyValue("NumerPartii");
				if (selectScope.DataSet.Current.GetPropertyValue("DataWaznosci") != null) pozycja.DataWaznosci = (DateTime?)selectScope.DataSet.Current.GetPropertyValue("DataWaznosci");
				// A line issued by RozchodPartie or RozchodSztuki switches to RozchodLokalizacja
				// once a batch is picked. Waliduj then saves the line again and may raise its
				// reservation before handler is told it has finished.
				if (pozycja.IdMetodyWydawaniaTowaru == (int)SposoryWydawaniaTowaru.RozchodPartie || pozycja.IdMetodyWydawaniaTowaru == (int)SposoryWydawaniaTowaru.RozchodSztuki)
				{
					pozycja.IdMetodyWydawaniaTowaru = (int)SposoryWydawaniaTowaru.RozchodLokalizacja;
				}
                Waliduj(pozycja, scope);
                handler(null, AsyncArgs.Empty);
			});

			selectScope.BeginRun(cec.FinishedAsyncHandler);
		}

		public static void WybierzPartii(IPozycjaDokumentu pozycja, SELTENIX.Core.Client.Interfaces.Scope scope, CommandExecutionContext cec)
		{
			// Opens the picker only when the line has no batch yet and has a location. Otherwise
			// it finishes cec at once. After a pick the line is revalidated.
			if (!pozycja.IdPartii.HasValue && pozycja.IdLokalizacjiMagazynu.HasValue)
			{
				SelectScope selectScope = SelectPartiaTowaru(pozycja, scope,0);

				selectScope.AddCommandHandler(ExecutionStage.Post, "Select", delegate(object o, EventArgs e)
				{
					pozycja.IdPartii = (long?)selectScope.DataSet.Current.GetPropertyValue("IdPartii");
					pozycja.NumerPartii = (string)selectScope.DataSet.Current.GetPropertyValue("NumerPartii");
					if (selectScope.DataSet.Current.GetPropertyValue("DataWaznosci") != null) pozycja.DataWaznosci = (DateTime?)selectScope.DataSet.Current.GetPropertyValue("DataWaznosci");
					Waliduj(pozycja, scope);
				});

				selectScope.BeginRun(cec.FinishedAsyncHandler);
			}
			else
			{
				cec.Finished();
			}
		}

		/// <summary>
		/// Builds a modal single-select picker over magStanMagazynu rows for the position's
		/// location and product.
		/// </summary>
		private static SelectScope SelectPartiaTowaru(IPozycjaDokumentu pozycja, SELTENIX.Core.Client.Interfaces.Scope scope, long idRekordu)
		{
			SelectScope selectScope = new SelectScope(scope);
			selectScope.ScopedType = typeof(magStanMagazynu);
			selectScope.SelectMode = SelectModeEnum.Single;
			selectScope.DistinctName = "StanPartiiTowaru";
			string filter = "";

            // Type 1 lists every row for the location and product, including zero stock. Other
            // types list only rows with stock above 0, plus the row with IdRekordu equal to
            // idRekordu, so the currently chosen batch still shows when its stock is zero.
            if (pozycja.IDokument.IdTypuDokumentu == 1)
            {
                filter = string.Format("magStanMagazynu.IdLokalizacji={0} and magStanMagazynu.IdTowaru = {1}", pozycja.IdLokalizacjiMagazynu.Value, pozycja.IdTowaru);
            } else
            {
                filter = string.Format("(magStanMagazynu.IdLokalizacji={0} and magStanMagazynu.Ilosc>0 and magStanMagazynu.IdTowaru = {1}) or magStanMagazynu.IdRekordu={2}", pozycja.IdLokalizacjiMagazynu.Value, pozycja.IdTowaru, idRekordu);
            }

            selectScope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = filter };
			selectScope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
			return selectScope;
		}
	}
}
