//--------------------------------------------------------------------------
// SELTENIX.ERP.Tag.BO.tagTag
// tagTag
// 
// Kod wygenerowany automatycznie, NIE ZMIENIAĆ !!! (i wykonaj synchronizację solucji)
// NIE DODAWAĆ PÓL - KOD W CZŚCIASTYCH KLASACH
//---------------------------------------------------------------------------
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using Csla;
using Csla.Data;
using Csla.Validation;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.ERP.Tag.BO.DAL;
using SELTENIX.ERP.Tag.BO.Procedures;
using SELTENIX.ERP.Tag.BO.Properties;
using SELTENIX.ERP.Tag.BO.Schemas;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using Csla.Core.FieldManager;


namespace SELTENIX.ERP.Tag.BO
{
	public partial class tagTag : BOBase<tagTag>, SELTENIX.Core.Interfaces.IBusinessElement, SELTENIX.Core.Interfaces.IUid, SELTENIX.Core.Interfaces.IFieldsProvider
	{
		



		/// <summary>
		/// Pole: CzyGlobalny- Flaga informująca, że etykieta nie jest przypisana do strony tylko jest uniwersalna. 
		/// </summary>
		public bool CzyGlobalny 
		{
			get {return GetProperty<bool>(CzyGlobalnyProperty);}
			set {SetProperty<bool>(CzyGlobalnyProperty, value);}
		}
		/// <summary>
		/// Metadane pola CzyGlobalny
		/// </summary>
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<bool> CzyGlobalnyProperty = RegisterBusinessProperty<bool>(typeof(tagTag), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<bool>("CzyGlobalny"));

		/// <summary>
		/// Reguły biznesowe dodawane po regułach wygenerowanych.
		/// </summary>
		private void OnAddBusinessRulesAfter()
		{
			ValidationRules.AddRule<tagTag>(new Csla.Validation.RuleHandler<tagTag, Csla.Validation.RuleArgs>(CzyNazwaUnikalna), NazwaProperty);
			ValidationRules.AddRule<tagTag>(new Csla.Validation.RuleHandler<tagTag, Csla.Validation.RuleArgs>(ZnakSpecjalny), NazwaProperty);
		}

		/// <summary>
		/// Nazwa etykiety nie może zawierać przecinka.
		/// </summary>
		private static bool ZnakSpecjalny(tagTag tag, Csla.Validation.RuleArgs args)
		{
			if (tag.Nazwa.Contains(","))
			{
				args.Description = "tagTag.Nazwa.PrzecinekNiedozwolny";
				args.Severity = Csla.Validation.RuleSeverity.Error;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Nazwa etykiety musi być unikalna w obrębie listy nadrzędnej.
		/// </summary>
		private static bool CzyNazwaUnikalna(tagTag tag, Csla.Validation.RuleArgs args)
		{
			tagTags lista = tag.GetParent() as tagTags;
			if (lista == null)
				return true;

			foreach (tagTag item in lista)
			{
				if (ReferenceEquals(item, tag))
					continue;
				if (item.Nazwa == tag.Nazwa)
				{
					args.Description = lkNazwaMusiBycUnikalna.Localize();
					args.Severity = Csla.Validation.RuleSeverity.Error;
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Asynchroniczne sprawdzenie unikalności nazwy etykiety w bazie.
		/// </summary>
		private static void CzyNazwaUnikalna(Csla.Validation.AsyncValidationRuleContext context)
		{
			if (context.PropertyValues["Nazwa"] == null || context.PropertyValues["IdTagu"] == null || context.PropertyValues["TableId"] == null)
				context.Complete();
			else
				validationScheduler.Check(context, ctx => CzyNazwaUnikalnaCheck(ctx));
		}

		private static void CzyNazwaUnikalnaCheck(Csla.Validation.AsyncValidationRuleContext context)
		{
			string nazwa = (string)context.PropertyValues["Nazwa"];
			string zapytanie = string.Format("select count(*) from tagTag where Nazwa='{0}' and TableId={1} and IdTagu<>{2}",
				nazwa.Replace("'", "''"), (long)context.PropertyValues["TableId"], (long)context.PropertyValues["IdTagu"]);
			StoredProcedures.BeginExecuteDataSetQuery(zapytanie, (o, e) =>
			{
				if (((SELTENIX.Core.Interfaces.AsyncArgs)e).Error != null)
				{
					context.OutArgs.Description = "tagTag.Nazwa.BladPrzySprawdzaniuUnikalnosciNazwyTagu";
					context.OutArgs.Severity = Csla.Validation.RuleSeverity.Error;
					context.OutArgs.Result = false;
				}
				else if ((int)e.Key.DataSet.Tables[0].Rows[0][0] > 0)
				{
					context.OutArgs.Description = "tagTag.Nazwa.TagOTakejNazwieJuzIstnieje";
					context.OutArgs.Severity = Csla.Validation.RuleSeverity.Error;
					context.OutArgs.Result = false;
				}
				else
					context.OutArgs.Result = true;
				context.Complete();
			});
		}
		
		/// <summary>
		/// Snippet logike rozszerzający akcje w DataPortal_Update dla partial class tagTags.Page.cs
		/// </summary>
		/// <param name="ctx">Kontekst używany przez DataPortal_Update</param>
		private void OnDataPortalUpdateBefore(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			UstawIdTabeli();
		}

		/// <summary>
		/// Snippet logike rozszerzający akcje w DataPortal_Insert dla partial class tagTags.Page.cs
		/// </summary>
		/// <param name="ctx">Kontekst używany przez DataPortal_Insert</param>
		private void OnDataPortalInsertBefore(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			UstawIdTabeli();
		}
		
		private void UstawIdTabeli()
		{
			if(CzyGlobalny)
				TableId = null;
			else
			{
				if (criteria != null)
					TableId = ((tagTags.NazwaTabelaCriteria)((tagTags)Parent).criteria).TableId;
			}
		}

		/// <summary>
		/// Snippet logike uruchamiany POO operacji update
		/// używany jeśli istnieje potrzeba uruchamiania procedur pokrewnych przy Update (jak FillInsteadOfTriggers)
		/// Odnoszenie się w procedurze do nazwy w kontekście bazy.
		/// </summary>
		/// <param name="ctx">Obiekt context używany podczas operacji</param>
		private void OnDataPortalUpdateAfter(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			//Po zmianie nazwy tagu należy zaktualizować wszystkie referencje w recordach tekstowych.
			//Tekst to nazwy tagów rozdzielone ", ": zamieniana jest tylko cała nazwa, nie jej fragment w innej nazwie.
			if (NazwaOryginalna != Nazwa)
			{
				string sqlComand =
@"update ih set ih.Tagi=substring(left(r.Tagi,len(r.Tagi)-1),3,len(r.Tagi))
              from tagInterHoryzontalny ih
              inner join tagInterWertykalny iw on ih.TableId=iw.TableId and ih.Id=iw.Id
              cross apply (select Replace(', '+ih.Tagi+',',', '+{0}+',',', '+{1}+',') as Tagi) r
              where iw.IdTagu={2}";
				ctx.ExecuteCommand(sqlComand, NazwaOryginalna ?? string.Empty, Nazwa ?? string.Empty, IdTagu);
			}
		}
		
		/// <summary>
		/// Snippet logike uruchamiany przed operacji deleteSelf
		/// używany jeśli istnieje potrzeba uruchamiania procedur pokrewnych przy DeleteSelf (jak FillInsteadOfTriggers)
		/// Odnoszenie się w procedurze do nazwy w kontekście bazy.
		/// </summary>
		/// <param name="ctx">Obiekt context używany podczas operacji</param>
		private void OnDataPortalDeleteBefore(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			//Przed usunięciem tagTag, należy usunąć referencję do niego w interHoryzontalnych
			// tag nie isteniejący w tabeli wertykalnej jest usuwany z tekstów w tabeli horyzontalnej
			// takie teksty są usuwane bo nie niosą nić wartościowego
			// usuwana jest tylko cała nazwa (z separatorem ", "), nie jej fragment w innej nazwie
			string sqlCommand =
@"update ih set ih.Tagi=substring(left(r.Tagi,len(r.Tagi)-1),3,len(r.Tagi))
              from tagInterHoryzontalny ih
              inner join tagInterWertykalny iw on ih.TableId=iw.TableId and ih.Id=iw.Id
              cross apply (select Replace(', '+ih.Tagi+',',', '+{0}+',',',') as Tagi) r
              where iw.IdTagu={1}
              delete ih
              from tagInterHoryzontalny ih
              inner join tagInterWertykalny iw on ih.TableId=iw.TableId and ih.Id=iw.Id
              where iw.IdTagu={1} and ih.Tagi=''";
			ctx.ExecuteCommand(sqlCommand, NazwaOryginalna ?? string.Empty, IdTagu);
			//Najpierw trzeba usunąć wpisy z podrzędnych wertykalnych, później wpisy w tagTag
			ctx.ExecuteCommand(@"delete tagInterWertykalny where IdTagu={0}", IdTagu);
		}
		
		/// <summary>
		/// Snippet logike uruchamiany POO operacji deleteSelf
		/// używany jeśli istnieje potrzeba uruchamiania procedur pokrewnych przy DeleteSelf (jak FillInsteadOfTriggers)
		/// Odnoszenie się w procedurze do nazwy w kontekście bazy.
		/// </summary>
		/// <param name="ctx">Obiekt context używany podczas operacji</param>
		private void OnDataPortalDeleteAfter(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
		 //Zwykle brak operacji post delete - dostepne obiekty zostaly już usuniete
		}

		private void OnDataPortalFetchAfter()
		{
			NazwaOryginalna = Nazwa;
		}
		
		
		

		/// <summary>
		/// Snippet logike rozszerzający akcje w DataPortal_Update
		/// </summary>
		/// <param name="omit">Stan rozmyślania nad flagę omit</param>
		private void OnDataPortal_UpdateBefore(ref bool omit)
		{
			omit = true;
			DataPortal_Update_Custom();
		}

		private void DataPortal_Update_Custom()
		{
			TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted, Timeout = TimeSpan.FromSeconds(600) });
			try
			{
				DataPortal_Update_Generated();
				scope.Complete();
			}
			finally
			{
				if (scope != null)
				{
					((IDisposable)scope).Dispose();
				}
			}
		}

		/// <summary>
		/// Snippet logike rozszerzający akcje w DataPortal_DeleteSelf
		/// </summary>
		/// <param name="omit">Stan rozmyślania nad flagę omit</param>
		private void OnDataPortal_DeleteSelfBefore(ref bool omit)
		{
			OnDataPortal_DeleteSelfBeforeCustom();
			omit = true;
		}

		private void OnDataPortal_DeleteSelfBeforeCustom()
		{
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DeleteSelf(ctx);
			}
		}

		private void DeleteSelf(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted, Timeout = TimeSpan.FromSeconds(600) });
			try
			{
				DataPortal_DeleteSelf_Generated(ctx);
				scope.Complete();
			}
			finally
			{
				if (scope != null)
				{
					((IDisposable)scope).Dispose();
				}
			}
		}
	}
}
