/*
 * Flat definition record with a read-only IdDefinicji, then Nazwa, Kod and Folder, then two groups
 * of settings prefixed D and U. Each group holds a program and its arguments, a nullable
 * separator, a file, a nullable StronaKodowa and ten string slots, Pole1 to Pole10.
 */
namespace SELTENIX.ERP.PDC.Interfaces
{
    public interface IpdcDefinicjaKolektoraDal
    {
        int IdDefinicji { get; }
        string Nazwa { get; set; }
        string Kod { get; set; }
        string Folder { get; set; }
        /// <summary>
        /// Start of the D group, which the U group mirrors member for member.
        /// </summary>
        string DProgram { get; set; }
        string DProgramArgs { get; set; }
        int? DSeparator { get; set; }
        string DPlik { get; set; }
        int? DStronaKodowa { get; set; }
        string DPole1 { get; set; }
        string DPole2 { get; set; }
        string DPole3 { get; set; }
        string DPole4 { get; set; }
        string DPole5 { get; set; }
        string DPole6 { get; set; }
        string DPole7 { get; set; }
        string DPole8 { get; set; }
        string DPole9 { get; set; }
        string DPole10 { get; set; }
        /// <summary>
        /// Start of the U group; its members correspond one to one with the D group above.
        /// </summary>
        string UProgram { get; set; }
        string UProgramArgs { get; set; }
        int? USeparator { get; set; }
        string UPlik { get; set; }
        int? UStronaKodowa { get; set; }
        string UPole1 { get; set; }
        string UPole2 { get; set; }
        string UPole3 { get; set; }
        string UPole4 { get; set; }
        string UPole5 { get; set; }
        string UPole6 { get; set; }
        string UPole7 { get; set; }
        string UPole8 { get; set; }
        string UPole9 { get; set; }
        string UPole10 { get; set; }
    }
}
