/*
 * Presenter for a view that lists links between library elements and one database object, named by
 * the scope's NazwaTabeli and Id. BeginInit resolves the table's numeric id with a SQL query,
 * loads the links assigned to that object, attaches cached thumbnails and binds the list to the
 * view through an EditorDataSet. The commands then edit that same list:
 * cmdWybierzElementBiblioteki adds picked elements through a select scope,
 * cmdUsunPowiazanieDoElementuBiblioteki removes the current row after confirmation, and
 * cmdSaveAndClose saves the list and closes the scope. The remove command is enabled only while
 * Pozycje has a current row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.Client.Commands;

namespace SELTENIX.ERP.Biblioteka.Winforms
{
	public class UstawElementyBibliotekiPresenter : IPresenter, IDisposable, IBreakPlaceContainer, IAsyncInit
	{
		private UstawElementyBibliotekiControl _view;

		/// <summary>
		/// The view must be an UstawElementyBibliotekiControl, otherwise the cast throws
		/// InvalidCastException.
		/// </summary>
		public UstawElementyBibliotekiPresenter(IView view)
		{
			_view = (UstawElementyBibliotekiControl)view;
		}

		public IView View
		{
			get
			{
				return _view;
			}
			set
			{
				_view = (UstawElementyBibliotekiControl)value;
			}
		}

		private ViewScope scope;

		public ViewScope Scope
		{
			get { return scope; }
			set { scope = value; }
		}

		public void Created()
		{
			MakeDataSet();
			Scope.AskOnCancel = false;
		}

		private void MakeDataSet()
		{
			// Grid data set for bibInterElementObiekt, tied to the view's binding source and grid
			// control.
			GridControlClientDataSet dataSet = new GridControlClientDataSet(typeof(bibInterElementObiekt), Scope);
			dataSet.BindingSource = _view.BindingSource;
			dataSet.GridControl = _view.GetGridControl();

			Scope.DataSet = dataSet;
		}

		public void BeforeShow()
		{
		}

		public void AfterShow()
		{
			// The handler keeps the remove command's enabled state in step with the current row,
			// and the direct call sets the initial state.
			_view.Pozycje.CurrentChanged += (o,e)=> EvaluateCommandsByPozycjeCurrent();
			EvaluateCommandsByPozycjeCurrent();
		}

		private void EvaluateCommandsByPozycjeCurrent()
		{
			var v =_view.Pozycje.Current!=null;
			// Enables or disables the remove command under the "NeedsDataSetCurrent" key according
			// to whether a row is selected.
			Scope.Commands[cmdUsunPowiazanieDoElementuBiblioteki].SetEnabled("NeedsDataSetCurrent",v);
		}

		public void Dispose()
		{
		}

		public void BreakPlace()
		{
		}

		/// <summary>
		/// Null when the binding source holds anything other than a bibInterElementObiekts list;
		/// PobierzBibliotekeObiektu assigns that list.
		/// </summary>
		private bibInterElementObiekts ListCurrent
		{
			get
			{
				return _view.BindingSource.DataSource as bibInterElementObiekts;
			}
		}

		/// <summary>
		/// Read from Scope.Elements, so whoever opens the scope must put NazwaTabeli there.
		/// </summary>
		public String NazwaTabeli
		{
			get { return (String)Scope.Elements["NazwaTabeli"]; }
		}

		/// <summary>
		/// The unboxing cast needs a boxed Int64; a boxed int stored under "Id" would throw
		/// InvalidCastException.
		/// </summary>
		public Int64 Id
		{
			get { return (Int64)Scope.Elements["Id"]; }
		}

		/// <summary>
		/// Filled from the sysFnTableId lookup and passed on to the controller when elements are
		/// added.
		/// </summary>
		private Int64 tableId;

		public Int64 TableId
		{
			get { return tableId; }
			set { tableId = value; }
		}
		
		#region Komendy

		#region cmdSaveAndClose

		/// <summary>
		/// Komenda powoduje zapisanie i zakończenie pracy z zakresem
		/// </summary>
		/// <param name="cec">Kontekst wykonania te polecenia</param>
		[GinaCommand]
		public void cmdSaveAndClose( CommandExecutionContext cec )
		{
			Scope.AskOnCancel = false;
			// On a save error the error is shown, the context is marked cancelled and finished,
			// and the scope stays open; only success finishes and closes it.
			ListCurrent.BeginSave( (o,e)=>
			                       {
			                       	if( e.Error != null )
			                       	{
			                       		Cops.Ui.ShowErrorIfErrorArgs( e );
			                       		cec.CancelIt=true;
			                       		cec.Finished();
			                       		return;
			                       	}
			                       	cec.FinishAndCloseScope();
			                       });
		}
		#endregion

		#region cmdUsunPowiazanieDoElementuBiblioteki

		/// <summary>
		/// Komenda usuwa po potwierdzeniu powiązanie bieżącej pozycji z elementem biblioteki
		/// </summary>
		/// <param name="cec">Kontekst wykonania te polecenia</param>
		[GinaCommand]
		public void cmdUsunPowiazanieDoElementuBiblioteki( CommandExecutionContext cec )
		{
			var current = _view.Pozycje.Current;
			// The enabled check does not guard every call path, so a missing row still cancels
			// here.
			if( current == null )
			{
				cec.CancelIt=true;
				cec.Finished();
				return;
			}


			var mr = new MsgBox
				{
					BoxType = MsgBoxType.Question,
					Buttons = MsgBoxButtons.YesNo,
					LocalizationKey = lkCzyUsunacPowiazanie
				}.Show();

			// Only No cancels; any other result goes on to the removal.
			if( mr == MsgBoxResult.No )
			{
				cec.CancelIt=true;
				cec.Finished();
				return;
			}

			// Removes the item from the list bound to the view; cmdSaveAndClose saves that list.
			ListCurrent.Remove(current);
			cec.Finished();
		}

		#endregion

		#region cmdWybierzElementBiblioteki

		/// <summary>
		/// Komenda pozwala wybrać elementy biblioteki i dodaje je do listy powiązań
		/// </summary>
		/// <param name="cec">Kontekst wykonania te polecenia</param>
		[GinaCommand]
		public void cmdWybierzElementBiblioteki( CommandExecutionContext cec )
		{
			// A child select scope over bibElement with multi-selection, shown modally on the main
			// target.
			var form = new SelectScope( Scope ) {ScopedType = typeof (bibElement)};


			form.SelectMode = SelectModeEnum.Multi;
			form.DefaultUiTarget = ModalTarget.Main;

			// At the UIX stage of "Select" the IdElementu of each object in focus is collected,
			// and the ids go to the controller together with TableId and Id, adding them to
			// ListCurrent; errors are only shown.
			form.AddCommandHandler( ExecutionStage.UIX, "Select",
			                        (o,e) =>
			                        {
				                        List<Int64> elementyIds = new List<long>();
				                        foreach( PropertyAccessor elementId in form.DataSet.ObjectsInFocus.PropertyAccessors )
				                        {
												 // The unboxing cast requires IdElementu to hold a
												 // boxed Int64.
												 elementyIds.Add((Int64)elementId["IdElementu"]);   
				                        }

				                        PrzypinanieZalacznikowController.BeginDodajElementyBibliotekiDoListy( ListCurrent, TableId, Id, elementyIds, (o2,e2)=>Cops.Ui.ShowErrorIfErrorArgs( e2 ) );
			                        } );
			
			// The command context is finished with the select scope's result once it ends.
			form.BeginRun( (o,e)=>cec.Finished( e ) );
		}
		#endregion

		#endregion
		/// <summary>
		/// Question text for the confirmation in cmdUsunPowiazanieDoElementuBiblioteki.
		/// </summary>
		public static LocalizationKey lkCzyUsunacPowiazanie = new LocalizationKey( "Gina.Client" )
		                                                      	{
		                                                      		PurposeEnum = LocalizationPurposeEnum.Question,
		                                                      		Key = "CzyUsunacPowiazanie",
		                                                      		PL = "Czy usunąć powiązanie do załącznika?"
		                                                      	};

		/// <summary>
		/// Operacja inicjalizacji asynchronicznej prezentera
		/// </summary>
		public void BeginInit(EventHandler finished)
		{
			// finished is invoked from the load callbacks, either after the edited object is set
			// or after either query fails.
			PobierzBibliotekeObiektu(finished);
		}

		public void PobierzBibliotekeObiektu(EventHandler finished)
		{
			// Quotes in the table name are doubled before embedding, so O'X becomes O''X, and a
			// null name becomes an empty string.
			String command = String.Format("select convert(bigint,[dbo].[sysFnTableId]('{0}')) ID", (NazwaTabeli ?? String.Empty).Replace("'", "''"));
			StoredProcedures.BeginExecuteDataSetQuery(command, (o,e)=>
			                                                   {
			                                                   	if( e.Error == null )
			                                                   	{
			                                                   		// Casts the first cell of the first table to Int64;
			                                                   		// an empty result or a NULL from the function would
			                                                   		// throw inside this callback.
			                                                   		TableId = (Int64) e.Key.DataSet.Tables[0].Rows[0][0];
			                                                   		// Also published in Scope.Elements so that others
			                                                   		// using the scope can read it.
			                                                   		Scope.Elements["TableId"] = TableId;
			                                                   		bibInterElementObiekts.PrzypisaneDoObiektuCriteria query =
			                                                   			new bibInterElementObiekts.PrzypisaneDoObiektuCriteria(Id, TableId);
			                                                   		bibInterElementObiekts.BeginGet(query, (o1, e1) =>
			                                                   		                                       	{
			                                                   		                                       		if( e1.Error == null )
			                                                   		                                       		{
			                                                   		                                       			// Each link gets a thumbnail, chosen by its element
			                                                   		                                       			// type looked up in the local cache.
			                                                   		                                       			foreach (bibInterElementObiekt bieo in e1.Object)
			                                                   		                                       			{
			                                                   		                                       				bibTypElementu typ = Cops.LocalCache.TypyElementowBiblioteki[bieo.IdTypuElementu];
			                                                   		                                       				bieo.Miniatura = PrzypinanieZalacznikowController.PobierzMiniatureCache(bieo.Element, typ);
			                                                   		                                       			}

			                                                   		                                       			//Ustaw dataset dla operacji wyborów
			                                                   		                                       			EditorDataSet dataSet = new EditorDataSet
			                                                   		                                       			                	{
																														Scope = Scope,
			                                                   		                                       			                	   	BindingSource = new BindingSource()
			                                                   		                                       			                	};
			                                                   		                                       			// finished runs only after the edited object is set.
			                                                   		                                       			// On an error in either query, the error is shown
			                                                   		                                       			// and finished receives its arguments.
			                                                   		                                       			dataSet.BeginSetEditedObject(e1.Object,null,(o2,e2)=>finished.Invoke(o2,e2));
			                                                   		                                       			// Overwrites Scope.DataSet, the same slot that
			                                                   		                                       			// MakeDataSet fills.
			                                                   		                                       			Scope.DataSet = dataSet;
			                                                   		                                       			
			                                                   		                                       			
			                                                   		                                       			//Ustaw widok powiązań
			                                                   		                                       			_view.BindingSource.DataSource = e1.Object;

			                                                   		                                       		}
			                                                   		                                       		else
			                                                   		                                       		{
			                                                   		                                       			// Shows the links query error and still completes
			                                                   		                                       			// initialisation through finished.
			                                                   		                                       			Cops.Ui.ShowErrorIfErrorArgs(e1);
			                                                   		                                       			finished.Invoke(o1, e1);
			                                                   		                                       		}
			                                                   		                                       	});
			                                                   	}
			                                                   	else
			                                                   	{
			                                                   		Cops.Ui.ShowErrorIfErrorArgs(e);
			                                                   		// The first-query failure is handled the same way,
			                                                   		// and the links are never requested.
			                                                   		finished.Invoke(o, e);
			                                                   	}
			                                                   });
		}
	}
}
