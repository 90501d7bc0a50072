using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.ERP.Int.BO;

namespace SELTENIX.ERP.Int.ShoperLib
{
    /// <summary>
    /// The parameters of a shop definition (names and value types) and their values read from the
    /// definition's positions (intPozycjaDefinicji: Nazwa, Wartosc as the parameter serialized it).
    /// A parameter without a position has no value (null).
    /// </summary>
    public class ShopParamDefinitions
    {
        private readonly List<ParamOperatorBase> operators = new List<ParamOperatorBase>();

        public ShopParamDefinitions()
        {
            Add<string>("ShopUrl", "ApiUserName", "ApiUserPassword", "AutoSyncApiUserName", "AutoSyncApiUserPassword",
                "ListaMagazynowDoObliczeniaStanuMagazynowego");
            Add<bool>("EksportujStanyMagazynowe", "EksportujTowaryTylkoOznaczoneEtykieta", "CzySynchronizowacParametry",
                "CzySynchronizowacWarianty", "IntegrujPlatnosci", "CzyPobracZdjeciaTowarowPrzyImporcie",
                "ImportujZamowieniaTylkoPotwierdzone", "TowaryJakoUslugi", "CzyAktualizowacOpisyProduktowWSklepie",
                "CzyAktualizowacZdjeciaProduktowWSklepie");
            Add<int>("CenaSprzedazy", "CenaHurtowa1", "CenaHurtowa2", "CenaHurtowa3", "PunktHandlowyDlaZamowien",
                "MagazynDlaZamowien", "SposobEksportuStanow", "SposobImportuTowarow",
                "IloscDniWsteczDlaOkresleniaPuliTowarowDoEksportuStanow", "CoIleMinutImportowacZamowienia",
                "CoIleMinutAktualizowacStatusyZamowien", "CoIleMinutEksportowacTowary", "CoIleMinutAktualizowacStany");
            Add<DateTime>("ImportujZamowieniaOdDaty");
            // The shop's statuses are known only after asking the shop (the editor fills them in).
            operators.Add(new MultipleSymbolWithNameFromListParamOperator { Name = "ImportujZamowieniaTylkoZeStatusami", PotentialValues = new List<SELTENIX.Core.Interfaces.SymbolWithName>() });
        }

        /// <summary>
        /// The definition's parameters for its editor (the same set; the editor asks with its own
        /// flags: for editing, and whether the developer mode is on).
        /// </summary>
        public ShopParamDefinitions(bool doEdycji, bool trybDeveloperski) : this()
        {
        }

        /// <summary>The parameters as the editor's panel shows them (no groups).</summary>
        public List<SELTENIX.Core.Interfaces.IParamOperator> StructuredOperators
        {
            get { return operators.Cast<SELTENIX.Core.Interfaces.IParamOperator>().ToList(); }
        }

        /// <summary>Every parameter.</summary>
        public IEnumerable<ParamOperatorBase> EnumaratedOperators
        {
            get { return operators; }
        }

        private void Add<T>(params string[] names)
        {
            foreach (var name in names)
                operators.Add(new DefaultParamOperator { Name = name, ValueType = typeof(T) });
        }

        /// <summary>Takes the values of the definition's positions; positions of unknown names are skipped.</summary>
        public void AssignParamValues(intDefinicja definicja)
        {
            foreach (var poz in definicja.intPozycjaDefinicjis)
            {
                var op = operators.FirstOrDefault(o => o.Name == poz.Nazwa);
                if (op != null)
                    op.DeserializeValue(poz.Wartosc);
            }
        }

        /// <summary>The parameter's value (null when not set); an unknown name throws.</summary>
        public object GetParameterValue(string name)
        {
            return operators.First(o => o.Name == name).Value;
        }

        /// <summary>The parameter's value, null when not set or when no parameter has that name.</summary>
        public object GetParameterValueOrNull(string name)
        {
            var op = operators.FirstOrDefault(o => o.Name == name);
            return op == null ? null : op.Value;
        }
    }
}
