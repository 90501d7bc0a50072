/*
 * Lists the available localizations in an editable grid with two commands on the current row:
 * exporting its XML to a file, and editing its translations. Editing requests the "Pl" document
 * first and the chosen localization's document second, then merges them into a flat list of LkPair
 * rows. Each row pairs a "Pl" value with the target value for the same purpose, group and key.
 * Saving rebuilds a localization XML from those rows, grouped by purpose, and passes it to
 * SetLocalizationXml. A key's group travels inside the key text as a prefix ending in a backslash;
 * it is split off on reading and joined back on writing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System.ComponentModel;

namespace SELTENIX.Core.Developer.MultilingualLocalizator
{
    public static class MultiLingController
	{
		internal static void ShowGui()
		{
			// Each loaded Localization is wrapped so the grid binds to the wrapper's properties,
			// which also record edits in IsModified.
			var list = new MBl<EditableLocalization>();

			foreach (Localization l in Cops.Localization.GetLocalizations())
			{
				var localization = new EditableLocalization { Localization = l };
				list.Add(localization);
			}

		    // Rows added from the grid get a fresh Localization, because the wrapper's property
		    // getters and setters dereference it. IsNew marks them apart from the loaded ones.
		    list.AddingNew += (o, e) =>
		        {
		            e.NewObject = new EditableLocalization
		                {
		                    Localization = new Localization(),
                            IsNew = true
		                };
		        };

            list.BeginShowEx("Localizations",
                (o, e) =>
                    {
                    },
                vs =>
                    {
                        // Acts on the grid's current row (IsDsCurrent) and signals the command as
                        // finished right after handing the row to EditLocalization.
                        vs.InputCommands.Add(new CommandObject
                            {
                                Name = "Edytuj",
                                Attribute = new GinaCommandAttribute {IsDsCurrent = true},
                                InvokedAction = cec =>
                                    {
                                        var localization = vs.DataSet.Current as EditableLocalization;
                                        EditLocalization(localization);
                                        cec.Finished();
                                    }
                            });



                        vs.InputCommands.Add(new CommandObject
                        {
                            Name = "Eksportuj",
                            Attribute = new GinaCommandAttribute { IsDsCurrent = true },
                            InvokedAction = cec =>
                            {
                                var localization = vs.DataSet.Current as EditableLocalization;

                                // A null document ends the command as cancelled. Otherwise a save
                                // dialog proposes "Localization.<Symbol>.xml", so symbol "De"
                                // gives "Localization.De.xml".
                                Cops.Localization.BeginGetLocalizationXml(localization.Symbol, 
                                    (o,e)=>
                                        {
                                            if (e.Key == null)
                                            {
                                                cec.CancelIt = true;
                                                cec.Finished();
                                            }
                                            else
                                            {
                                                var doc = e.Key;

                                                var dialog = 
                                                    DialogOps.CreateSaveFileDialog();
                                                dialog.FileName = "Localization." + localization.Symbol + ".xml";
                                                if (dialog.ShowDialog() ==
                                                    System.Windows.Forms.DialogResult.OK)
                                                {
                                                    // A failure while writing the file is handed to
                                                    // Finished(ex) instead of being thrown, so the
                                                    // command still ends.
                                                    try
                                                    {
                                                        e.Key.Save(dialog.FileName);
                                                        cec.Finished();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        cec.Finished(ex);
                                                    }

                                                }
                                                else
                                                {
                                                    // Closing the dialog without OK counts as a cancel,
                                                    // not as an error.
                                                    cec.CancelIt = true;
                                                    cec.Finished();
                                                }
                                            }
                                        }
                                    );
                            }
                        });



                    }
            );
		}



		/// <summary>
		/// The second request starts inside the first one's callback, so doc1 is already set when
		/// ShowDocEdit receives both documents. Either document can be null; IncludeFromDoc skips a
		/// null one.
		/// </summary>
		private static void EditLocalization(EditableLocalization el)
		{
		    XmlDocument doc1 = null, doc2 = null;

			Cops.Localization.BeginGetLocalizationXml("Pl", 
				(o, e) =>
				{
					doc1 = e.Key;
				    Cops.Localization.BeginGetLocalizationXml(el.Symbol, (o2, e2) =>
				        {
				            doc2 = e2.Key;
                            ShowDocEdit(el, doc1, doc2);
				        });
				
				});
		}


        private static void ShowDocEdit(EditableLocalization el, XmlDocument doc1, XmlDocument doc2  )
        {
            var keys = new MBl<LkPair>();

            // The order matters: only the source pass creates rows, and the target pass only fills
            // rows that already exist. Reversing it would drop every target value.
            IncludeFromDoc(keys, doc1, true);
            IncludeFromDoc(keys, doc2, false);


            keys.BeginShowEx("LocalizeKeys",
            (o2, e2) =>
            {
            },
            vs=>
            {
                vs.ModuleName = "SELTENIX.Core.Client";
              vs.InputCommands.Add(new CommandObject
              {
                  Attribute = new GinaCommandAttribute(),
                  Name = "Save",
                  InvokedAction = cec=>
                      {
                          // The document is rebuilt from all rows, edited or not, and stored
                          // against the wrapped Localization object.
                          var result = MakeDoc(el, keys);
                          Cops.Localization.SetLocalizationXml(el.localization, result);
                          cec.Finished();
                      }
              });

            }
                );
        }

        /// <summary>
        /// Builds a root "Localization" element carrying Symbol, NativeName and EnglishName, then
        /// one "Purpose" child per distinct purpose, each holding one "Translation" per row with
        /// the row's Key and Value2.
        /// </summary>
        private static XmlDocument MakeDoc(EditableLocalization el, MBl<LkPair> keys)
        {
            var result = XmlHelper.MakeXml("Localization");

            XmlHelper.SetAttributeValue(result, "Symbol", el.Symbol);
            XmlHelper.SetAttributeValue(result, "NativeName", el.NativeName);
            XmlHelper.SetAttributeValue(result, "EnglishName", el.EnglishName);


            // Caches each Purpose element by name, so rows that share a purpose land under one
            // element even when they are not adjacent.
            var dictPurpose = new ExtendedDictionary<string, XmlElement>();

            foreach (var k in keys)
            {
                var computedPurpose = dictPurpose.GetOrDefault(k.Purpose);

                if (computedPurpose == null)
                {
                    computedPurpose =
                        (XmlHelper.CreateChildNodeWithName(result, "Purpose") as XmlElement);
                    XmlHelper.SetAttributeValue(computedPurpose, "Name", k.Purpose);
                    dictPurpose[k.Purpose] = computedPurpose;
                }

                var translationNod = XmlHelper.CreateChildNodeWithName(computedPurpose, "Translation");
                var key = k.Key;
                // Group "Menu" with key "Open" is written as "Menu\Open". An empty group writes
                // the key alone, which matches how IncludeFromDoc splits it on reading.
                if (!k.Group.IsNullOrEmpty())
                    key = k.Group + "\\" + k.Key;
                XmlHelper.SetAttributeValue(translationNod, "Key", key);
                XmlHelper.SetAttributeValue(translationNod, "Value", k.Value2);
            }

            // result is the root element, so its OwnerDocument is the whole document that is
            // returned.
            return result.OwnerDocument;
        }

        /// <summary>
        /// Reads every Purpose/Translation pair from a document. With isSource set it creates a row
        /// per translation and fills Value1. Otherwise it fills Value2 of the matching row.
        /// </summary>
        private static void IncludeFromDoc(MBl<LkPair> keys, XmlDocument doc1, bool isSource)
        {

            if (doc1 == null) return;


            foreach (XmlElement purposeEl in doc1.DocumentElement.ChildNodes)
            {
                string currentPurpose = XmlHelper.GetAttributeValue(purposeEl, "Name");

                foreach (XmlElement translationEl in purposeEl.ChildNodes)
                {
                    string currentKey = XmlHelper.GetAttributeValue(translationEl, "Key");
                    string currentGroup = "";

                    // Splits only at the first backslash: "Menu\File\Open" gives group "Menu" and
                    // key "File\Open".
                    var indexOfSlash = currentKey.IndexOf('\\');
                    if (indexOfSlash != -1)
                    {
                        currentGroup = currentKey.Substring(0, indexOfSlash);
                        currentKey = currentKey.Substring(indexOfSlash + 1);
                    }
                    var value = XmlHelper.GetAttributeValue(translationEl, "Value");

                    // Empty values are skipped. An empty source value therefore creates no row,
                    // and an empty target value leaves Value2 as it was.
                    if (value.IsNullOrEmpty())
                        continue;

                    var key = GetKey(keys, currentPurpose, currentGroup, currentKey, isSource);

                    // null comes back only for a target translation whose purpose, group and key
                    // match no source row, and such translations are dropped.
                    if (key == null) continue;
                    if (isSource)
                        key.SetValue1(value);
                    else
                        key.Value2 = value;
                }
            }

        }


	    /// <summary>
	    /// For the target pass it searches the rows linearly for an exact purpose, group and key
	    /// match and returns null when none exists. For the source pass it never searches: it
	    /// always appends a new row with Value2 set to "", so a key repeated in the source yields
	    /// two rows.
	    /// </summary>
	    private static LkPair GetKey(MBl<LkPair> keys, string currentPurpose, string currentGroup, string currentKey, bool isSource)
	    {
	        if (!isSource)
		    {
                foreach (var lkPair in keys)
                {
                    if (lkPair.Purpose == currentPurpose && lkPair.Group == currentGroup && lkPair.Key == currentKey)
                        return lkPair;
                }
		    }

	        if (!isSource)
	            return null;

	        var newLkPair = new LkPair(currentPurpose, currentGroup, currentKey) {Value2 = ""};
            keys.Add(newLkPair);
	        return newLkPair;
	    }

        /// <summary>
        /// Grid row for one localization. Assigning Localization also stores a separate copy of its
        /// three names in OrygLocalization. The value must not be null, because the setter reads
        /// its fields.
        /// </summary>
        private class EditableLocalization
        {

            public Localization OrygLocalization;


            public Localization localization;

            public bool IsNew;
            public bool IsModified;

            internal Localization Localization
            {
                get { return localization; }
                set
                {
                    localization = value;
                    OrygLocalization = new Localization
                        {
                            EnglishName = value.EnglishName,
                            Symbol = value.Symbol,
                            NativeName = value.NativeName,
                        };
                }
            }



            [BindAttribute]
            public string EnglishName
            {
                get { return Localization.EnglishName; }
                set
                {
                    Localization.EnglishName = value;
                    IsModified = true;
                }
            }

            [BindAttribute]
            public string NativeName
            {
                get { return Localization.NativeName; }
                set
                {
                    Localization.NativeName = value;
                    IsModified = true;
                }
            }

            [BindAttribute]
            public string Symbol
            {
                get { return Localization.Symbol; }
                set
                {
                    Localization.Symbol = value;
                    IsModified = true;
                }
            }
        }

        /// <summary>
        /// BindingList that moves each removed item into RemovedItems before removing it from the
        /// list.
        /// </summary>
        private class MBl<T> : BindingList<T>
        {
            protected override void RemoveItem(int index)
            {
                RemovedItems.Add(base[index]);
                base.RemoveItem(index);
            }

            private List<T> RemovedItems = new List<T>();
        }

        /// <summary>
        /// One translation row, identified by purpose, group and key, which are fixed at
        /// construction. Value1 holds the source text and Value2 holds the target text that the
        /// user edits.
        /// </summary>
        private class LkPair
        {



            public LkPair(string purpose, string group, string key)
            {
                this.Purpose = purpose;
                this.Group = group;
                this.Key = key;
            }

            [BindAttribute]
            public string Purpose { get; private set; }



            [BindAttribute]
            public string Group { get; private set; }

            [BindAttribute]
            public string Key { get; private set; }

            [BindAttribute(PropertyEditor = BindAttribute.Editor.MultilineTextEdit)]
            public string Value1 { get; private set; }

            [BindAttribute(PropertyEditor = BindAttribute.Editor.MultilineTextEdit)]
            public string Value2 { get; set; }

            /// <summary>
            /// Value1's setter is private, so IncludeFromDoc fills it through this method during
            /// the source pass.
            /// </summary>
            public void SetValue1(string v1)
            {
                this.Value1 = v1;
            }
        }
	}
}
