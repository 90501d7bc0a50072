/*
 * Edits an offDefinicja record by mapping its offPozycjaDefinicjis rows onto three parameter
 * operators: two multi-select lists of business objects and one boolean. On the first
 * CurrentChanged, the business controller is initialised and the operators are built and handed to
 * the view. On every current change, row values are loaded into the operators through
 * Sync.SyncDelayed. Values go back into the rows whenever an operator changes outside loading, and
 * again just before Save runs, pairing rows with operators by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Interfaces;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag.WinForms
{
	class offDefinicjaEditorPresenter : IPresenter, ICurrentChangedSubscriber
	{
		private offDefinicjaEditorControl _view;
		private ViewScope __Scope;

		List<IParamOperator> pars = new List<IParamOperator>();
		/// <summary>
		/// This flag is set only while AssignParamValues runs, so ValueChanged raised during
		/// deserialization does not write the values straight back.
		/// </summary>
		bool isLoadingParams = false;

		public offDefinicjaEditorPresenter(IView view)
		{
			_view = (offDefinicjaEditorControl)view;
		}

		// Properties

		public IView View
		{
			get { return _view; }
			set { _view = (offDefinicjaEditorControl)value; }
		}

		public ViewScope Scope
		{
			get
			{
				return this.__Scope;
			}
			set
			{
				this.__Scope = value;
			}
		}

		public void Created()
		{

		}

		/// <summary>
		/// Save always writes the current operator values into the rows before it runs, even if no
		/// ValueChanged fired. A new handler is added each time BeforeShow is called.
		/// </summary>
		public void BeforeShow()
		{
			(Scope as ViewScope).Commands["Save"].BeforeExecute += (o, e) =>
			{
				ReadParamValues();
			};
		}

		/// <summary>
		/// Each operator Name must equal a row's Nazwa, because loading and saving pair rows with
		/// operators by that name.
		/// </summary>
		void InitParams()
		{
			MultipleBoParamOperator poper = new MultipleBoParamOperator
			{
				BoType= typeof(hanLokalizacja),
				LookupPropertyName= "NazwaKrotka",
				Name = "PunktyHandlowe"
			};
			poper.ValueChanged += new EventHandler(pop_ValueChanged);
			pars.Add(poper);
			poper = new MultipleBoParamOperator
			{
				BoType = typeof(magLokalizacja),
				Name = "Magazyny"
			};
			poper.ValueChanged += new EventHandler(pop_ValueChanged);
			pars.Add(poper);
			DefaultParamOperator boolOper = new DefaultParamOperator
			{
				ValueType = typeof(Boolean),
				Name = "Rozrachunki"
			};
			boolOper.ValueChanged += new EventHandler(pop_ValueChanged);
			pars.Add(boolOper);
			_view.SetParams(pars);
		}

		void pop_ValueChanged(object sender, EventArgs e)
		{
			if (isLoadingParams) return;
			ReadParamValues();
		}

		void AssignParamValues()
		{
			isLoadingParams = true;
			try
			{
				// This is a copy, so each matched operator can be removed from it; any operator
				// with no row is cleared below. If two rows share a Nazwa, only the first one
				// reaches the operator.
				var dl = pars.ToList();
				foreach (var poz in this.offDefinicja.offPozycjaDefinicjis)
				{
					var par = dl.FirstOrDefault(o => o.Name == poz.Nazwa);
					if (par != null)
					{
						par.DeserializeValue(poz.Wartosc);
						par.ExecIfObjectIs<IGuidsSupport>(gs => {
							gs.Guids = poz.Guids;
                        });
						dl.Remove(par);
                    }
                }
				//...tutaj mogą być niezaladowane wartości
				foreach (var par in dl)
				{
					par.ClearValue();
				}

				Sync.SyncDelayed = () => _view.RefreshPars();
			}
			finally
			{
				// This runs even if deserialization throws, so UseValue is reset and the flag
				// never stays set.
				foreach (var pop in pars) pop.UseValue = false;
				isLoadingParams = false;
			}
		}

		/// <summary>
		/// This is a three-way sync. Example: with rows Magazyny and Stare, Magazyny gets its
		/// operator's value and Guids, Stare is removed, and new rows are added for PunktyHandlowe
		/// and Rozrachunki.
		/// </summary>
		void ReadParamValues()
		{
			var dl = pars.ToList();
			// This is a copy, so unmatched rows can be removed only after the loop over the live
			// collection ends.
			var poz = offDefinicja.offPozycjaDefinicjis.ToList();
			foreach (var p in offDefinicja.offPozycjaDefinicjis)
			{
				var par = dl.FirstOrDefault(o => o.Name == p.Nazwa);
				if (par != null)
				{
					p.Wartosc = par.SerializeValue();
					if (par is IGuidsSupport) p.Guids = (par as IGuidsSupport).Guids;
					dl.Remove(par);
					poz.Remove(p);
				}
			}
			//pozostałe wskazują, że są, albo należy je dodać, albo usunąć
			foreach (var p in poz)
			{
				offDefinicja.offPozycjaDefinicjis.Remove(p);
			}
			foreach (var a in dl)
			{
				var na = offDefinicja.offPozycjaDefinicjis.AddNew();
				na.Nazwa = a.Name;
				na.Wartosc = a.SerializeValue();
				if (a is IGuidsSupport) na.Guids = (a as IGuidsSupport).Guids;
			}
		}

		public void AfterShow()
		{

		}

		private offDefinicja offDefinicja
		{
			get
			{
				return (offDefinicja)Scope.DataSet.Current;
			}
		}

		public void Dispose()
		{

		}

		public List<ViewScope> GetSubScopes()
		{
			return null;
		}

		public void CurrentChanged(bool firstTime)
		{
			// Operators are built only on the first current record; later records reuse them.
			if (firstTime)
			{
				var scope = Scope as SingleBusinessViewScope;
				var bc = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers[scope.ScopedType];
				if (bc != null)
					bc.Init(scope);

				InitParams();
			}

			Sync.SyncDelayed = () => AssignParamValues();

			if (!SELTENIX.ERP.Mag.Client.Cops.Core.IsDeploymentMode)
			{
				// The value passed is false only when CzySystemowa is true; a null value gives
				// true. This step is skipped in deployment mode.
				Scope.Commands["Save"].SetEnabled("IsNotEditable", !offDefinicja.CzySystemowa ?? true);
				Scope.Commands["SaveAndClose"].SetEnabled("IsNotEditable", !offDefinicja.CzySystemowa ?? true);
			}
			// New definitions start as active.
			if (offDefinicja.IsNew)
				offDefinicja.CzyAktywna = true;
		}

		public void BreakPlace()
		{

		}
	}
}
