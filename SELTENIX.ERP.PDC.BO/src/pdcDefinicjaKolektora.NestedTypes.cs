/*
 * Holds two helpers nested in pdcDefinicjaKolektora: a data-portal command that reports whether a
 * row with a given IdDefinicji exists, and string constants that name the object's properties. The
 * caller sets IdDefinicji through the constructor, runs the command through the CSLA data portal,
 * and then reads Exists. DataPortal_Execute runs the query against a new LINQ data context. Each
 * constant holds its property's name as text, so code can refer to a property without a literal
 * string.
 */
using System;
using System.Linq;
using Csla;
using Csla.Data;
using Csla.Validation;
using Csla.Reflection;
using SmartAssembly.Attributes;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.PDC.DAL;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.Interfaces;
using SELTENIX.ERP.PDC.BO.DAL;
using SELTENIX.ERP.CslaExtensions;

namespace SELTENIX.ERP.PDC.BO
{
	/// <summary>
	/// pdcDefinicjaKolektora business object.
	/// </summary>
	public partial class pdcDefinicjaKolektora : BOBase<pdcDefinicjaKolektora>, ISimpleObjectProvider, IBusinessElement, IUid, IFieldsProvider, IpdcDefinicjaKolektora, IpdcDefinicjaKolektoraDal
	{
        /// <summary>
        /// Command to determine if a given id exists
        /// </summary>
        [Serializable]
        public class ExistsCommand : CommandBase
        {
            /// <summary>
            /// The result of the command
            /// </summary>
            public bool Exists;
            /// <summary>
            /// The id to check whether exists in the data store
            /// </summary>
            public int IdDefinicji;

            /// <summary>
            /// Initializes a new instance of the <see cref="ExistsCommand"/> class.
            /// </summary>
            /// <param name="IdDefinicji">The id definicji.</param>
            public ExistsCommand(int IdDefinicji)
            {
                // The id is the command's only input, and DataPortal_Execute reads it, so it has
                // to be set before the command is executed.
                this.IdDefinicji = IdDefinicji;
            }

            /// <summary>
            /// Runs this instance.
            /// </summary>
            [DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                // A new context is opened for each execution and disposed when the using block
                // ends, so the connection is not kept after the query.
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    // The filter and count run as one query. Exists is true when one or more rows
                    // match, so 1 or 2 matching rows both give true. A missing id gives false
                    // rather than an exception.
                    Exists = ctx.pdcDefinicjaKolektoras.Where(c => c.IdDefinicji == IdDefinicji).Count() > 0;
                }
            }
        }

        /// <summary>
        /// Names of the properties
        /// </summary>
        public static class PropertyNames
        {
            /// <summary>
            /// Each value equals its constant's name, for example Kod holds "Kod", so renaming a
            /// property means changing both together.
            /// </summary>
            public const string IdDefinicji = "IdDefinicji";
            public const string Nazwa = "Nazwa";
            public const string Kod = "Kod";
            public const string Folder = "Folder";
            public const string DProgram = "DProgram";
            public const string DProgramArgs = "DProgramArgs";
            public const string DSeparator = "DSeparator";
            public const string DPlik = "DPlik";
            public const string DStronaKodowa = "DStronaKodowa";
            public const string DPole1 = "DPole1";
            public const string DPole2 = "DPole2";
            public const string DPole3 = "DPole3";
            public const string DPole4 = "DPole4";
            public const string DPole5 = "DPole5";
            public const string DPole6 = "DPole6";
            public const string DPole7 = "DPole7";
            public const string DPole8 = "DPole8";
            public const string DPole9 = "DPole9";
            public const string DPole10 = "DPole10";
            /// <summary>
            /// The U group repeats the D group member for member: program, arguments, separator,
            /// file, code page and ten numbered fields.
            /// </summary>
            public const string UProgram = "UProgram";
            public const string UProgramArgs = "UProgramArgs";
            public const string USeparator = "USeparator";
            public const string UPlik = "UPlik";
            public const string UStronaKodowa = "UStronaKodowa";
            public const string UPole1 = "UPole1";
            public const string UPole2 = "UPole2";
            public const string UPole3 = "UPole3";
            public const string UPole4 = "UPole4";
            public const string UPole5 = "UPole5";
            public const string UPole6 = "UPole6";
            public const string UPole7 = "UPole7";
            public const string UPole8 = "UPole8";
            public const string UPole9 = "UPole9";
            public const string UPole10 = "UPole10";
            public const string pdcKolektors = "pdcKolektors";
        }
	}
}
