using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Dane logowania użytkownika (nazwa).</summary>
    public partial interface IUserCredentials
    {
        string Name { get; }
    }

    /// <summary>Dane logowania nazwą i hasłem.</summary>
    public partial interface IUserPasswordCredentials : IUserCredentials
    {
        string Password { get; }
    }

    /// <summary>Nazwa użytkownika i hasło wpisane w oknie logowania.</summary>
    public partial class UserPasswordCredentials : IUserPasswordCredentials
    {
        public string Name { get; set; }
        public string Password { get; set; }
    }

    /// <summary>Wynik logowania (albo sprawdzenia użytkownika).</summary>
    public partial class LoginEventArgs : EventArgs
    {
        public static LocalizationKey lkNiePodanoDanychLogowania = new LocalizationKey("SELTENIX.Core.Client")
        {
            Key = "NiePodanoDanychLogowania",
            PurposeEnum = LocalizationPurposeEnum.UserMessage,
            PL = "Nie podano nazwy użytkownika"
        };

        /// <summary>Użytkownik może wejść do systemu.</summary>
        public bool CanEnter { get; set; }
        public Exception Error { get; set; }
        public LoginStatusEnum LoginStatus { get; set; }
        /// <summary>Role zalogowanego użytkownika.</summary>
        public int[] UserRoles { get; set; }
        /// <summary>Zalogowano kodem serwisowym.</summary>
        public bool ServiceLogin { get; set; }

        /// <summary>
        /// Komunikat dla użytkownika: treść błędu logowania, a gdy odmówiono bez błędu (nie podano danych
        /// logowania) - <see cref="lkNiePodanoDanychLogowania"/>; przy udanym logowaniu null.
        /// </summary>
        public string Message
        {
            get
            {
                if (Error != null) return Error.Message;
                return CanEnter ? null : lkNiePodanoDanychLogowania.Localize();
            }
        }
    }

    /// <summary>Dostęp do funkcjonalności programu.</summary>
    public enum FunctionalityAccessEnum
    {
        None,
        Read,
        Full
    }

    /// <summary>Nazwa właściwości i jej wartość (sprawdzanie uprawnień dla wartości właściwości).</summary>
    public partial class PropVal
    {
        public PropVal(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Wartości dostępne po dwóch kluczach (jak <see cref="DoubleIndexDictionary{T1,T2,TValue}"/>).</summary>
    public partial class DictionaryMultiIndex<T1, T2, TValue> : DoubleIndexDictionary<T1, T2, TValue>
    {
    }
}
