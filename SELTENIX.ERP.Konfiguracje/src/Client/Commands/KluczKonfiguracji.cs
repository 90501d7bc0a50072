/*
 * Generates C# source that gives typed static access to every configuration key definition held in
 * Ops.ConfigurationsStructure, and saves that source to a file. The command provider is active
 * only in the main scope and only when the developer-tools setting is on. ConfigKeysGenerator
 * carries the bound inputs (namespace and target file) and the generated text, and
 * ConfigKeysGeneratorCommands reads and writes it. cmdGenerate fills GeneratedContents, which
 * cmdSaveToFile needs, so generation has to run before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;

namespace SELTENIX.ERP.Konfiguracje.Client.Commands
{
	class GenerateKonfiguracjeEnumProvider
		: Core.Client.Interfaces.RegisteredCommandsProvider
		, Core.Client.Interfaces.ICanBeRegisteredQuery
	{
		public override bool FitsScope(Core.Client.Interfaces.Scope scope)
		{
			return scope.IsMainScope;
		}

		public bool CanBeRegistered()
		{
			// Registration depends on the appSettings entry SeltenixDeveloperTools being exactly
			// "1"; if the entry is missing the lookup gives null and the commands are not
			// registered.
			return System.Configuration.ConfigurationManager.AppSettings["SeltenixDeveloperTools"] == "1";

		}

		/// <summary>
		/// Bindable form state shared with the commands: Namespace feeds the template,
		/// TargetFileName is where the output is saved, and GeneratedContents holds the produced
		/// source so it can be edited before saving.
		/// </summary>
		public class ConfigKeysGenerator
			: Core.Client.Interfaces.Bindable
		{
			[BindAttribute()]
			public string Modules
			{
				get { return GetValue<string>(); }
				set { this.Value = value; }
			}

			[BindAttribute()]
			public string Namespace
			{
				get { return GetValue<string>(); }
				set { this.Value = value; }
			}

			[BindAttribute(PropertyEditor=BindAttribute.Editor.TextBoxEmbeddingFileBrowser)]
			public string TargetFileName
			{
				get { return GetValue<string>(); }
				set { this.Value = value; }
			}

			[BindAttribute(PropertyEditor=BindAttribute.Editor.MemoEditor)]
			public string GeneratedContents
			{
				get { return GetValue<string>(); }
				set { this.Value = value; }
			}
		}

		class ConfigKeysGeneratorCommands
		{
			/// <summary>
			/// Template for the output file: #Namespace# is replaced by Generator.Namespace and
			/// #Klucze# by the members GenSub writes.
			/// </summary>
			string kkFormat = @"using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.Custom;
using SELTENIX.ERP.Konfiguracje.BO;

namespace #Namespace#
{
    /// <summary>
    /// Wygodny i typowany dostep do Kluczy konfiguracyjnych generowany na podstawie konfStrukturaKonfiguracji
    /// </summary>
    public class KluczeKonfiguracji
    {
#Klucze#
    }
}
"				;
			public ConfigKeysGenerator Generator;

			/// <summary>
			/// Writes one level of the key tree into sb. Keys are grouped by the segment after the
			/// parentGroup prefix, and keys with no further dot become fields. Each other group
			/// becomes a nested class and recurses with level+1, which adds four spaces of indent
			/// per level.
			/// </summary>
			void GenSub(StringBuilder sb, string parentGroup, IEnumerable<SELTENIX.Core.Interfaces.ConfigurationKeyDefinition> list, int level)
			{
				var ind = new String(' ', level * 4);
				var parentGroupLen = parentGroup.Length;
				var grouped = list.GroupBy((ksk) =>
				{
					// The prefix is removed by length only. For example, at the top level "A.B.C"
					// falls in group "A". The recursive call passes ".A" (length 2), so "A.B.C"
					// loses "A." and groups by "B". Next ".A.B" (length 4) leaves "C", which
					// becomes a field.
					string s = ksk.Key.Remove(0, parentGroupLen);
					var p = s.IndexOf('.');
					if (p == -1)
					    return "";
					return s.Substring(0, p);
				});

				foreach (var g in grouped)
				{
					if (g.Key == "" || g.Key == null)
					{
						foreach(var option in g)
						{
							var name = option.Key.Remove(0, parentGroupLen);
							int x;
							// A purely numeric last segment is not a valid C# identifier, so "5"
							// is emitted as "v5".
							if (int.TryParse(name, out x))
								name = "v" + name;

							var valType = option.ValueType;
							// A value type outside the System namespace is emitted as
							// KluczKonfiguracji<Object>, and the real type name is kept in a doc
							// comment above the field.
							if (!valType.StartsWith("System."))
							{
								valType = "Object";
								sb.Append(ind).Append("        ").AppendLine("/// <summary>")
								.Append(ind).Append("        ///DataType: ").AppendLine(option.ValueType)
								.Append(ind).Append("        ").AppendLine("/// </summary>");
								;
								sb.Append(ind).Append("        ").AppendFormat("public static KluczKonfiguracji<{0}> {1} = new KluczKonfiguracji<{0}>( \"{2}\");", valType, name, option.Key).AppendLine();
							}
							else
							{
								sb.Append(ind).Append("        ").AppendFormat("public static KluczKonfiguracji<{0}> {1} = new KluczKonfiguracji<{0}>( \"{2}\");", valType, name, option.Key).AppendLine();
							}
						}
					}
					else
					{
						// The nested class takes its name from the shared segment, so the
						// generated access path follows the dotted key.
						sb.Append(ind).AppendLine("        public class " + g.Key + "{");
						GenSub(sb, parentGroup + "." + g.Key, g.ToList(), level + 1);
						sb.Append(ind).AppendLine("        }");
					}
				}
			}

			public static Core.Interfaces.LocalizationKey lkSaved = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.Mag")
			{
				PurposeEnum = Core.Interfaces.LocalizationPurposeEnum.MessageBox,
				Key = "Zapisano",
				PL = "Zapisano",
			};

			[Core.Interfaces.GinaCommand]
			public void cmdGenerate(Core.Client.Interfaces.CommandExecutionContext cec)
			{
				var sb = new StringBuilder();

				var items = Ops.ConfigurationsStructure.Values.ToList();
				GenSub(sb, "", items, 0);

				cec.Finished();

				// The collected members replace #Klucze#, and the current Namespace value replaces
				// #Namespace#.
				Generator.GeneratedContents = kkFormat
				    .Replace("#Klucze#", sb.ToString())
				    .Replace("#Namespace#", Generator.Namespace)
				    ;
			}

			[Core.Interfaces.GinaCommand]
			public void cmdSaveToFile(Core.Client.Interfaces.CommandExecutionContext cec)
			{
				// When GeneratedContents is null or empty the command is cancelled and no file is
				// touched.
				if (!Generator.GeneratedContents.IsNullOrEmpty())
				{
					// The old file is deleted first because FileMode.OpenOrCreate writes in place,
					// and the tail of a longer previous file would otherwise remain.
					if (System.IO.File.Exists(Generator.TargetFileName))
						System.IO.File.Delete(Generator.TargetFileName);

					var h = new System.IO.FileStream(Generator.TargetFileName, System.IO.FileMode.OpenOrCreate);
					try
					{
						var stm = new System.IO.StreamWriter(h);
					    stm.Write(Generator.GeneratedContents);
						stm.Close();
						new Core.Client.Interfaces.MsgBox() { LocalizationKey = lkSaved }.Show();
						cec.Finished();
					}
					catch (Exception exc)
					{
						// Any exception while writing goes to the context as the command's
						// failure, and the finally block still closes the stream.
						cec.Finished(exc);
					}
					finally
					{
						h.Close();
					}
				}
				else
				{
					cec.CancelIt = true;
					cec.Finished();
				}
			}
		}

	}
}
