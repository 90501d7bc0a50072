using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Modules
{
    public partial class ModuleLoader
    {
        /// <summary>
        /// Wczytuje konfigurację zarejestrowanych usług <see cref="IAsyncServiceInit"/> (jeszcze nie
        /// zainicjowanych) po kolei, każdą po usługach z jej NeedServicesInitiated. Pierwszy błąd kończy.
        /// </summary>
        public void BeginInitServices(AsyncHandler finished)
        {
            var registered = core.GetRegisteredServices().ToList();
            var ordered = new List<IAsyncServiceInit>();
            var visiting = new HashSet<IAsyncServiceInit>();
            Action<IAsyncServiceInit> visit = null;
            visit = service =>
            {
                if (ordered.Contains(service) || !visiting.Add(service)) return;
                foreach (var type in service.NeedServicesInitiated)
                    foreach (var needed in registered.Where(r => r.Key == type).Select(r => r.Value).OfType<IAsyncServiceInit>())
                        visit(needed);
                ordered.Add(service);
            };
            foreach (var service in registered.Select(r => r.Value).OfType<IAsyncServiceInit>().Distinct().ToList())
                visit(service);
            InitEach(ordered.Where(s => !s.Initiated).ToList(), 0, finished);
        }

        private void InitEach(List<IAsyncServiceInit> services, int index, AsyncHandler finished)
        {
            if (index >= services.Count)
            {
                finished(this, AsyncArgs.Empty);
                return;
            }
            try
            {
                services[index].BeginLoadConfiguration((o, e) =>
                {
                    if (e != null && e.Error != null) finished(services[index], e);
                    else InitEach(services, index + 1, finished);
                });
            }
            catch (Exception ex)
            {
                finished(services[index], AsyncArgs.MakeErrorArgs(ex));
            }
        }
    }
}
