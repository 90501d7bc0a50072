namespace SELTENIX.Core.Interfaces
{
    /// <summary>Linie ustawień <see cref="AppVarsAttribute"/> używane w wielu miejscach.</summary>
    public static partial class AppVarsSettingsLine
    {
        /// <summary>Program SELTENIX.Biznes w wariantach PREMIUM i ULTIMA.</summary>
        public const string AppSELTENIXBiznesVarsPREMIUMULTIMA = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA";
    }
}
