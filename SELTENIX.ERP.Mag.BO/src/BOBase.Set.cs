using System;
using System.Linq;
using System.Reflection;

namespace SELTENIX.ERP.Mag.BO
{
    public abstract partial class BOBase<T>
    {
        /// <summary>
        /// Wczytuje wartość właściwości o nazwie (np. obiekt powiązany pobrany osobno) z pominięciem setera
        /// (bez reguł i oznaczania zmiany); powiązane pola widoku dostają powiadomienie o zmianie.
        /// </summary>
        public void Set(string nazwa, object wartosc)
        {
            LoadProperty(WlasciwoscONazwie(nazwa), wartosc);
            OnPropertyChanged(nazwa);
        }

        private Csla.Core.IPropertyInfo WlasciwoscONazwie(string nazwa)
        {
            for (Type t = GetType(); t != null; t = t.BaseType)
            {
                var info = t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly)
                    .Where(f => typeof(Csla.Core.IPropertyInfo).IsAssignableFrom(f.FieldType))
                    .Select(f => (Csla.Core.IPropertyInfo)f.GetValue(null))
                    .FirstOrDefault(p => p != null && p.Name == nazwa);
                if (info != null)
                    return info;
            }
            throw new ArgumentException(string.Format("{0} nie ma właściwości {1}", GetType().Name, nazwa), "nazwa");
        }
    }
}
