namespace SELTENIX.Core.Interfaces
{
	/// <summary>Linie ustawień <see cref="AppVarsAttribute"/> funkcjonalności programu.</summary>
	public static partial class srFunctionality
	{
		/// <summary>Polecenia przetwarzające (MakesProcessing): poza trybem offline.</summary>
		public const string AllowProcessingText = "off:False";
	}
}
