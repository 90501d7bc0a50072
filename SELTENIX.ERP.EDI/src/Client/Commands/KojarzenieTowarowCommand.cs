/*
 * Links order and trade-document lines to products, removes such links, and keeps the manual-link
 * command enabled only while the current line has no product. The two public commands pass the
 * work to KojarzenieController asynchronously. In each callback they either finish cec with the
 * error, or run Refresh if the view has it and then finish cec. AfterCommandsRegistered needs
 * Scope already set and the commands already registered, because it indexes cmdSkojarzRecznieTowar
 * and subscribes to CurrentChanged. Two private handlers turn a link outcome into a refresh, a
 * message, a product picker or a new-product form, and write the chosen product id into
 * ediZamowieniePozycja.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.BO;
using StoredProcedures = SELTENIX.ERP.Mag.BO.StoredProcedures;
using SELTENIX.ERP.EDI.BO;
using SELTENIX.ERP.EDI.BO.Procedures;
using ExecuteSqlQuery = SELTENIX.ERP.Mag.BO.Procedures.ExecuteSqlQuery;
using SELTENIX.Core.Client.Business;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.EDI.Client.Commands
{
    /// <summary>
    /// Every member reads the view through Scope, so Scope must be set before a command runs or
    /// AfterCommandsRegistered is called.
    /// </summary>
    class KojarzenieTowarowCommand : IRegisteredCommandsProvider
    {
        /// <summary>
        /// Zapytanie o tabele ktorej dotyczy scope.
        /// </summary>
        /// <param name="scope">Scope.</param>
        /// <returns>Nazwa tabeli.</returns>
        static string GetTableNameFromScope(Scope scope)
        {
            string tableName = scope.AsBrowserScope().ScopedType.ToString();
            // Keeps only the text after the last dot of the scoped type's name, e.g.
            // SELTENIX.ERP.EDI.BO.ediZamowieniePozycja gives ediZamowieniePozycja; with no dot,
            // LastIndexOf gives -1, the start becomes 0 and the whole name is returned.
            string s = tableName.Substring(tableName.LastIndexOf(".") + 1);
            return s;
        }

        [GinaCommand(IsDsCurrent = true, IsDsChecked = false)]
        public void cmdSkojarzRecznieTowar(CommandExecutionContext cec)
        {
            // The controller works on the whole Scope; cec is finished exactly once in the
            // callback, either with the error or after the optional refresh.
            KojarzenieController.BeginSkojarzRecznieTowar(
                Scope,
                delegate (object o, AsyncArgs e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }

                    //obsługa po poprawnym wykonaniu skojarzenia
                    if (Scope.Commands.ContainsKey("Refresh"))
                    {
                        Scope.Commands["Refresh"].Execute();
                    }

                    // Reached whether or not Refresh exists, so views without that command still
                    // finish the command.
                    cec.Finished();
                });
        }

        /// <summary>
        /// Obsługuje zachowanie po zakończeniu operacji kojarzenia towaru.
        /// </summary>
        /// <param name="cec">Obiekt kontekstu wykonania komendy.</param>
        /// <param name="czyUdaloSieSkojarzyc">Informacja czy udało się
        /// wykonac skojarzenie.</param>
        private void ObslugaPoSkojarzeniuTowaruSingle(
            CommandExecutionContext cec, bool czyUdaloSieSkojarzyc)
        {
            // On success this takes the same path as the success path of cmdSkojarzRecznieTowar:
            // refresh if available, then finish.
            if (czyUdaloSieSkojarzyc)
            {
                //nie było błędów, czyli towar został poprawnie skojarzony
                if (Scope.Commands.ContainsKey("Refresh"))
                {
                    Scope.Commands["Refresh"].Execute();
                }

                cec.Finished();
            }
            else
            {
                //błąd kojarzenia, propozycja ręcznego skojarzenia lub dodania
                //nowego towaru - podpięta do kodu kreskowego
                var msg = new MsgBox()
                {
                    LocalizationKey = lkNieUdaloSieSkojarzycTowaru,
                    BoxType = MsgBoxType.Question,
                    Buttons = MsgBoxButtons.YesNoCancel,
                    CustomButtons = new List<ButtonCustomization>()
                    {
                        new ButtonCustomization()
                        {
                            // The Yes and No buttons get localized labels, so Yes means picking an
                            // existing product and No means creating a new one; Cancel keeps its
                            // usual role.
                            Button = DialogResult.Yes,
                            Text = lkSkojarzRecznieTowar.Localize()
                        },
                        new ButtonCustomization()
                        {
                            Button = DialogResult.No,
                            Text = lkDodajNowyTowar.Localize()
                        }
                    }
                };
                var dr = msg.Show();

                // Cancel finishes the command and leaves the order line unchanged.
                if (dr == MsgBoxResult.Cancel)
                {
                    cec.Finished();
                }
                else
                {
                    if (dr == MsgBoxResult.Yes)
                    {
                        //ręczne kojarzenie - otwieranie scope'a na towar
                        SelectScope selectScope = new SelectScope(this.Scope)
                        {
                            ScopedType = typeof(towTowar)
                        };
                        selectScope.SelectMode = SelectModeEnum.Single;
                        selectScope.DefaultUiTarget = ModalTarget.Main;
                        // The Select handler reads the picked product id from the picker's DataSet
                        // and the order line id from this view's DataSet.
                        selectScope.AddCommandHandler(ExecutionStage.PostHost, "Select",
                            delegate (object o1, EventArgs e1)
                            {
                                long towarId = (long)selectScope.DataSet.CurrentId;

                                //aktualizacja tabeli
                                string sqlQuery = String.Format(
                                    "update ediZamowieniePozycja set IdTowaru = {0} where IdPozycji = {1}",
                                    towarId, Convert.ToInt64(Scope.DataSet.CurrentId));
                                StoredProcedures.BeginExecuteSqlQuery(sqlQuery,
                                  delegate (object osp, EventArgs<ExecuteSqlQuery> esp)
                                  {
                                      //wywolanie odswiezenia okna glownego
                                      Scope.Commands["Refresh"].Execute();
                                  }
                                );
                            }
                            );
                        // cec is finished from the callback of BeginRun, not from the Select
                        // handler, so finishing does not depend on the update started there.
                        selectScope.BeginRun(
                            delegate (object o2, AsyncArgs e2)
                            {
                                cec.Finished();
                            }
                            );
                    }

                    // Supplies the product name and barcode that the No branch copies from the
                    // order line.
                    var properties =
                        Scope.DataSet.Current.GetPropertyValueAccessor();

                    if (dr == MsgBoxResult.No)
                    {
                        //dodanie nowego towaru
                        //otwieranie scope'a na towar do stworzenia i podpięcia
                        //kodu kreskowego - proponowana wartość to ten z zamówienia
                        towTowar towar = towTowar.New();
                        // The new product takes its name from the line's NazwaProduktu value, cast
                        // to string.
                        towar.Nazwa = (string)properties["NazwaProduktu"];

                        string kodKreskowy = (string)properties["KodKreskowy"];
                        // A barcode row is added only when the line has a non-empty KodKreskowy;
                        // it takes the new product's unit and base unit name, so the barcode is
                        // tied to that unit.
                        if (!String.IsNullOrEmpty(kodKreskowy))
                        {
                            towKodKreskowy kodKreskowyObj =
                                towar.towKodKreskowys.AddNew();
                            kodKreskowyObj.KodKreskowy = kodKreskowy;
                            kodKreskowyObj.towJednostkaMiary =
                                towar.towJednostkaMiary;
                            kodKreskowyObj.NazwaJednostki =
                                towar.JmPodstawowaNazwa;
                        }
                        // The prepared product is passed as ObjectToEdit, so the insert form edits
                        // this object with its name and barcode already filled in.
                        InsertScope insertScope = new InsertScope(this.Scope)
                        {
                            ScopedType = typeof(towTowar),
                            DefaultUiTarget = ModalTarget.Main,
                            ObjectToEdit = towar
                        };
                        insertScope.AddCommandHandler(ExecutionStage.PostHost, "Save",
                            delegate (object o3, EventArgs e3)
                            {
                                //aktualizacja tabeli
                                string sqlQuery = String.Format(
                                    "update ediZamowieniePozycja set IdTowaru = {0} where IdPozycji = {1}",
                                    towar.IdTowaru, Convert.ToInt64(Scope.DataSet.CurrentId));
                                StoredProcedures.BeginExecuteSqlQuery(sqlQuery,
                                  delegate (object osp, EventArgs<ExecuteSqlQuery> esp)
                                  {
                                      //wywolanie odswiezenia okna glownego
                                      Scope.Commands["Refresh"].Execute();
                                  }
                                );
                            }
                            );
                        // As with the picker, cec is finished when the insert scope's run
                        // completes, separately from the Save handler's update.
                        insertScope.BeginRun(
                            delegate (object o2, AsyncArgs e2)
                            {
                                cec.Finished();
                            }
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Obsługuje zachowanie po zakończeniu operacji kojarzenia towarów.
        /// </summary>
        /// <param name="cec">Obiekt kontekstu wykonania komendy.</param>
        /// <param name="liczbaNieSkojarzonych">Liczba towarów które nie udało
        /// się skojarzyć.</param>
        private void ObslugaPoSkojarzeniuTowarowMulti(
            CommandExecutionContext cec, int liczbaNieSkojarzonych)
        {
            // Only a positive count shows the information box; e.g. 3 fills the pattern so the
            // message ends with 3, and 0 goes straight to the refresh.
            if (liczbaNieSkojarzonych > 0)
            {
                var msg = new MsgBox()
                {
                    BoxType = MsgBoxType.Information,
                    MessageText = lpNieUdaloSieKojarzycWszystkichZaznaczonychTowarow.Localize(
                        liczbaNieSkojarzonych)
                };
                msg.Show();
            }

            // The refresh and the finish happen for any count.
            Scope.Commands["Refresh"].Execute();
            cec.Finished();
        }

        [GinaCommand(IsDsCurrent = true, IsDsChecked = true)]
        public void cmdUsunSkojarzenieZTowarem(CommandExecutionContext cec)
        {
            // Takes the ids of all rows in focus, each cast to long; Cast is lazy, so the casts
            // happen when the controller enumerates pks.
            var pks =
                Scope.DataSet.ObjectsInFocus.Uids.Cast<long>();

            //zapytanie czy usuwać kody kreskowe
            var dr = new MsgBox()
            {
                BoxType = MsgBoxType.Question,
                Buttons = MsgBoxButtons.YesNoCancel,
                LocalizationKey = lkCzyUsuwacKodyKreskoweWTowarze
            }.Show();
            // Cancel ends the command before the controller is called.
            if (dr == MsgBoxResult.Cancel)
            {
                cec.Finished();
                return;
            }
            // Yes passes true to the controller, and No passes false.
            bool czyUsuwacKodKreskowy = (dr == MsgBoxResult.Yes);
            // An error finishes the command with it; otherwise the view refreshes, if it has
            // Refresh, and the command finishes.
            KojarzenieController.BeginUsunSkojarzenieZTowarem(
                Scope,
                pks,
                czyUsuwacKodKreskowy,
                delegate (object o, AsyncArgs e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }

                    //obsługa po zakończeniu, pokazanie jeszcze raz "nieskojarzonych"
                    if (Scope.Commands.ContainsKey("Refresh"))
                    {
                        Scope.Commands["Refresh"].Execute();
                    }
                    cec.Finished();
                }
            );
        }

        #region implementacja IRegisteredCommandsProvider

        /// <summary>
        /// Neither list supplies any commands; both methods return null.
        /// </summary>
        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        /// <summary>
        /// EvalAs examines the scope as a MultipleBusinessViewScope and accepts it when its scoped
        /// type is either order lines or trade-document lines.
        /// </summary>
        public bool FitsScope(Scope scope)
        {
            //pomocnicza definicja ScopeType niezbedna do tego zeby dzialalo przyciski nie tylko
            //gdy czesc dokumentowa jest wyswietlona w calosci, ale rowniez gdy w otwierany jest scope
            //pokazujacy zamowienie na kilka dokumentow
            return scope.EvalAs<MultipleBusinessViewScope>(examinedScope =>
                    examinedScope.ScopedType == typeof(ediZamowieniePozycja) ||
                    examinedScope.ScopedType == typeof(ediDokumentHandlowyPozycja)
                );
        }

        public Scope Scope { get; set; }

        /// <summary>
        /// Disables the manual-link command first, with the already-linked text as the status key,
        /// so it stays disabled until the first CurrentChanged.
        /// </summary>
        public void AfterCommandsRegistered()
        {
            //skojarzony towar
            (this.Scope.Commands[cmdSkojarzRecznieTowar] as CommandObject).SetStatus(lkPozycjaZamowieniaJestJuzSkojarzonaZTowarem.Key,
                GinaCommandStatus.Disabled);

            // Each change of the current row recomputes the status: with no current row, or with a
            // non-zero IdTowaru, the command stays Disabled; only a null or zero IdTowaru makes it
            // Visible.
            this.Scope.DataSet.CurrentChanged +=
                (o, e) =>
                {
                    //sprawdzenie czy pozycja jest skojarzona z towarem
                    var status = GinaCommandStatus.Disabled;
                    if (this.Scope.DataSet.Current != null)
                    {
                        var properties =
                            this.Scope.DataSet.Current.GetPropertyValueAccessor();

                        // The nullable cast with ?? turns a null id into 0, e.g. null gives 0 and
                        // shows the command, while 15 keeps it disabled.
                        long idTowaru = (long?)properties["IdTowaru"] ?? 0;
                        if (idTowaru == 0)
                            status = GinaCommandStatus.Visible;
                    }

                    (this.Scope.Commands[cmdSkojarzRecznieTowar] as CommandObject).SetStatus(lkPozycjaZamowieniaJestJuzSkojarzonaZTowarem.Key,
                       status);
                };
        }

        /// <summary>
        /// Does nothing; the command status is set in AfterCommandsRegistered.
        /// </summary>
        public void Evaluate(CommandObject command)
        {
        }

        #endregion

        #region Lokalizacje

        /// <summary>
        /// {0} in both Pattern and PL takes the barcode.
        /// </summary>
        public static LocalizationPattern lpKodKreskowyJestJuzPrzypisanyDoInnegoTowaru =
            new LocalizationPattern("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.NotPresented,
                Pattern = @"KodKreskowy{0}JestJuzPrzypisanyDoInnegoTowaru",
                PL = @"Nie można przypisać kodu kreskowego {0} do wybranego towaru, gdyż kod jest już przypisany. Czy wykonać ponownie operację kojarzenia całego zamówienia."
            };

        public static LocalizationKey lkTrwaKojarzenieTowarow =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.NotPresented,
                Key = @"TrwaKojarzenieTowarow",
                PL = @"Trwa kojarzenie towarów..."
            };

        /// <summary>
        /// Filled by ObslugaPoSkojarzeniuTowarowMulti with the count of unlinked products, e.g. 3
        /// gives the line "Liczba nieskojarzonych towarów: 3" after the line break.
        /// </summary>
        public static LocalizationPattern lpNieUdaloSieKojarzycWszystkichZaznaczonychTowarow =
            new LocalizationPattern("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.Infos,
                Pattern = @"NieUdaloSieSkojarzycWszystkichZaznaczonychTowarow.LiczbaNieSkojarzonych{0}",
                PL = "Nie udało się skojarzyć wszystkich zaznaczonych towarów.\r\nLiczba nieskojarzonych towarów: {0}"
            };

        /// <summary>
        /// Used as the question text of the prompt after a failed automatic link.
        /// </summary>
        public static LocalizationKey lkNieUdaloSieSkojarzycTowaru =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.Infos,
                Key = @"NieUdaloSieSkojarzycTowaru",
                PL = @"Nie udało się automatycznie skojarzyć towaru"
            };

        /// <summary>
        /// Label of the Yes button in that prompt.
        /// </summary>
        public static LocalizationKey lkSkojarzRecznieTowar =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.Infos,
                Key = @"SkojarzRecznieTowar",
                PL = @"Skojarz wybierając towar"
            };

        /// <summary>
        /// Label of the No button in that prompt.
        /// </summary>
        public static LocalizationKey lkDodajNowyTowar =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.Infos,
                Key = @"DodajNowyTowar",
                PL = @"Dodaj nowy towar"
            };

        /// <summary>
        /// Question asked by cmdUsunSkojarzenieZTowarem; the answer decides whether barcodes are
        /// removed too.
        /// </summary>
        public static LocalizationKey lkCzyUsuwacKodyKreskoweWTowarze =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.Infos,
                Key = @"CzyUsuwacKodyKreskoweWTowarze",
                PL = @"Czy usuwać także kody kreskowe przypisane do towarów?"
            };

        /// <summary>
        /// Used as the status key each time cmdSkojarzRecznieTowar is disabled or made visible.
        /// </summary>
        public static LocalizationKey lkPozycjaZamowieniaJestJuzSkojarzonaZTowarem =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.Infos,
                Key = @"PozycjaZamowieniaJestJuzSkojarzonaZTowarem",
                PL = @"Pozycja zamówienia jest już skojarzona z towarem"
            };
        #endregion
    }
}
