/*
 * Presenter for a view that compiles and runs user-written C# at runtime. BeforeShow binds a
 * BindingSourceDataSet to the view and loads example code into the editor. After that, cmdRunCode
 * compiles the editor text, creates the first type that implements IClientCustomCode, runs it
 * against the parent scope and pushes its Output to the view. The expected order is Created,
 * BeforeShow, then commands, because dataObject is only created in SetDataSource.
 */
namespace SELTENIX.Core.Developer.Forms
{
	using System;
	using System.Data;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
  
	using SELTENIX.Core.Client.Business.DataSets;
	using SELTENIX.Core.Client.Interfaces;
	using SELTENIX.Core.Interfaces;
	
	using Csla;
	using SELTENIX.Core.Developer.Tools;
	
	
	
	/// <summary>
	/// Description of CodeExecutorPresenter.
	/// </summary>
	public class CodeExecutorPresenter : IPresenter, IDisposable, IBreakPlaceContainer
	{
		private CodeExecutorControl _view;
		/// <summary>
		/// Stays null until SetDataSource runs from BeforeShow; cmdRunCode writes Errors into it.
		/// </summary>
		private CodeExecutorDataClass dataObject;
		
		
		#region IPresenter members
		public IView View
		{
			get { return _view; }
			// A view of any other type makes this cast throw InvalidCastException.
			set { _view = (CodeExecutorControl)value; }
		}
		
		public SELTENIX.Core.Client.Interfaces.ViewScope Scope { get; set; }
		
		
		public void Created()
		{
			Scope.ModuleName = "SELTENIX.Core.Client";
		}
		
		public void BeforeShow()
		{
			// The data set is typed to CodeExecutorDataClass and placed on Scope before
			// SetDataSource fills the same BindingSource.
			BindingSourceDataSet dataSet = new BindingSourceDataSet(Scope, _view.BindingSource) { DataType = typeof(CodeExecutorDataClass) };
			Scope.DataSet = (IDataSet)dataSet;
			
			SetDataSource();
		}
		
		public void AfterShow()
		{
			_view.AfterShow();
		}
		#endregion
		
		
		private void SetDataSource()
		{
			dataObject = new CodeExecutorDataClass();
			// load example code from the embedded resource
			string code = Tool.ReadResource("SELTENIX.Core.Developer.Resources.ExampleCodeClass.txt").ToString();
			
			dataObject.Code = code;
			// cmdRunCode compiles the editor text from GetCodeString, not dataObject.Code.
			_view.SetCode(code);
			
			_view.BindingSource.DataSource = dataObject;
		}
		

		public CodeExecutorPresenter(IView view)
		{
			_view = (CodeExecutorControl)view;
			
		}
		
		
		#region Commands
		
		[GinaCommand(Paralell = false)]
		public void cmdNewTab(CommandExecutionContext cec)
		{
			// Runs the main scope's command of this name, then reports this command finished.
			Cops.Core.MainScope.Commands["UruchomKod"].Execute();
			cec.Finished();
		}
		
		
		
		[GinaCommand(Paralell = false)]
		public void cmdRunCode(CommandExecutionContext cec)
		{
			DynamicCompiler dynamicCompiler = new DynamicCompiler();
			// Fixed assembly file names passed to the compiler together with the editor text.
			string[] referencedAssemblies = {
				"System.dll", "System.Core.dll", "System.Data.dll", "System.Windows.Forms.dll", "System.Xml.dll",
				"SELTENIX.Core.Interfaces.dll", "SELTENIX.Core.Client.dll", "SELTENIX.Core.Client.Dx.dll", "SELTENIX.Core.Client.Business.dll",
				"DevExpress.Data.v14.1.dll"
			};
			CompilerResults compilerResults =
				dynamicCompiler.CompileCode("DynamicCustomCode", _view.GetCodeString(), referencedAssemblies, true);
			// Assigned on every run, so the previous run's errors are replaced.
			dataObject.Errors = compilerResults.Errors;
			
			// The CodeDom error collection also holds warnings, so a compile with only warnings
			// takes the else branch.
			if (compilerResults.Errors.Count == 0) {
				// correct compilation
				// now check class that implements IClientCustomCode interface
				PropertyChangedEventHandler propertyChangedEventHandler = null;
				IClientCustomCode dynamicItem = null;
				// Only the first type assignable to IClientCustomCode is created; Activator needs
				// a public parameterless constructor, and if it throws, the exception is passed
				// to cec.Finished.
				foreach (Type type in compilerResults.CompiledAssembly.GetTypes()) {
					if (typeof(IClientCustomCode).IsAssignableFrom(type)) {
						try {
							dynamicItem = (IClientCustomCode)Activator.CreateInstance(type);
						} catch (Exception ex) {
							cec.Finished(ex);
							return;
						}
						break;
					}
				}
				if (dynamicItem == null) {
					// Compiled code that has no IClientCustomCode type ends the command with an
					// exception.
					cec.Finished(new Exception("Nie znaleziono typu implementującego interfejs SELTENIX.Core.Client.Interfaces.IClientCustomCode"));
					return;
				}
				
				// Guards the catch block so that ExecutionFinished is paired only with an
				// ExecutionStarted that actually ran.
				bool executionStarted = false;
				try {
					// prepare object and execute
					dynamicItem.ContextScope = Scope.ParentScope;
					
					INotifyPropertyChanged notifyPropertyChanged = dynamicItem as INotifyPropertyChanged;
					if (notifyPropertyChanged != null) {
						// Each property change on the custom code schedules an output refresh,
						// skipped if the view is gone or disposed.
						notifyPropertyChanged.PropertyChanged += propertyChangedEventHandler ?? ((o, e) => {
						    													Sync.SyncDelayed = () => {
						    														if (_view != null && !_view.IsDisposed) _view.SetOutput(dynamicItem.Output);
						    													};
						    												});
					}
					
					_view.ExecutionStarted();
					executionStarted = true;
					dynamicItem.Execute();
					// Sets the final output once Execute returns.
					_view.SetOutput(dynamicItem.Output);

					// ExecutionFinished runs after a 100 ms delay; when Execute throws, the
					// catch calls it instead.
					Sync.SynchronizeDelayed(100, () => {
						         									_view.ExecutionFinished();
						         								});
				} catch(Exception ex) {
					if (executionStarted) _view.ExecutionFinished();
					cec.Finished(ex);
					return;
				}
				
				// Reached before the delayed ExecutionFinished has run.
				cec.Finished();
			} else {
				// Compilation failure ends the command with an exception; the details are already
				// in dataObject.Errors.
				cec.Finished(new Exception("Wystąpiły błędy kompilacji"));
			}
		}
		#endregion
		
		#region IDisposable members
		public void Dispose()
		{
		}
		#endregion
		
		#region IBreakPlaceContainer
		public void BreakPlace()
		{
		}
		#endregion
	}
}
