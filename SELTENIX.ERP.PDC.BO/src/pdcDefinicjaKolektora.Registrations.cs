/*
 * Sets up, once when pdcDefinicjaKolektora is first initialized, the shared descriptors the
 * business object works with: ninety-five property registrations and thirty-two localized error
 * keys. Each registration calls RegisterBusinessProperty with the owning type and a new
 * BusinessPropertyInfo named by a string literal, then stores the result in a public static field,
 * so every instance and caller shares one descriptor per property. The properties fall into four
 * unprefixed fields (IdDefinicji, Nazwa, Kod, Folder), two mirrored blocks prefixed D and U, and a
 * pdcKolektors child. The LocalizationKey fields hold a Key and a Polish PL text, and no
 * initializer reads another static field.
 */
using System.ComponentModel.DataAnnotations;
using Csla;
using Csla.Core;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Security;
using Csla.Validation;

namespace SELTENIX.ERP.PDC.BO
{
    public partial class pdcDefinicjaKolektora : BOBase<pdcDefinicjaKolektora>, SELTENIX.Core.Interfaces.ISimpleObjectProvider, SELTENIX.Core.Interfaces.IBusinessElement,SELTENIX.Core.Interfaces.IUid,SELTENIX.Core.Interfaces.IFieldsProvider, SELTENIX.ERP.PDC.Interfaces.IpdcDefinicjaKolektora, SELTENIX.ERP.PDC.Interfaces.IpdcDefinicjaKolektoraDal
    {
    /// <summary>
    /// Both keys here belong to the "SELTENIX.ERP.PDC" localization area and are flagged as errors.
    /// The Key string is the lookup identifier and PL is the Polish text stored with it, so
    /// renaming Key changes which entry is found, while editing PL changes only the stored text.
    /// </summary>
    public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaDefinicjiJestWymagana = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "NazwaDefinicjiJestWymagana", PL = "Nazwa definicji jest wymagana" }; 
/// <summary>
/// Unlike the thirty keys declared after the properties, this Key and the one above are bare names
/// with no pdcDefinicjaKolektora prefix, and neither contains a length figure; they are the only
/// two keys declared before the property registrations.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaPlikuJestWymagana = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "NazwaPlikuJestWymagana", PL = "Nazwa pliku jest wymagana" }; 

           /// <summary>
           /// Every registration has the same shape. The type argument is written three times, for
           /// the field, RegisterBusinessProperty and BusinessPropertyInfo, and the property name
           /// appears once as a string literal. When copying a line to add a property, change all
           /// four together, because the compiler does not compare the string with the field name
           /// and a leftover name compiles unnoticed.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole1NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole1Nazwa"));
           /// <summary>
           /// Roz values are plain int and cannot hold null, unlike DSeparator and DStronaKodowa
           /// further down, which are int?. Making a Roz nullable means changing the type argument
           /// in all three places on its line.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> DPole1RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("DPole1Roz"));
           /// <summary>
           /// The Nazwa and Wyr strings of the triples get no max-length key among the thirty
           /// declared at the end of the class. Only the bare DPoleN and UPoleN strings registered
           /// from DPole1Property onward have one, with a 30-character figure.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole1WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole1Wyr"));
           /// <summary>
           /// Triples repeat in a fixed Nazwa, Roz, Wyr order for index 1 through 10. The index is
           /// embedded in both the field name and the string, for example DPole2RozProperty and
           /// "DPole2Roz", so both must change together when renumbering.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole2NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole2Nazwa"));
           /// <summary>
           /// Same int shape as DPole1Roz. Code that walks the triples by index can rely on every
           /// Roz in the D group being int.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> DPole2RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("DPole2Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole2WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole2Wyr"));
           /// <summary>
           /// Index 3 repeats the shape of index 1 exactly. Any per-triple change made to the first
           /// triple has to be repeated at each of the other nine D indices and, to keep the groups
           /// alike, at the ten U indices.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole3NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole3Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> DPole3RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("DPole3Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole3WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole3Wyr"));
           /// <summary>
           /// DPole4 triple. The name strings contain no separator between the index and the
           /// suffix, so "DPole4Nazwa" and "DPole4Roz" differ only after the digit.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole4NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole4Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> DPole4RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("DPole4Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole4WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole4Wyr"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole5NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole5Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> DPole5RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("DPole5Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole5WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole5Wyr"));
           /// <summary>
           /// DPole6 triple. Within the D group the field order is by index and then Nazwa, Roz,
           /// Wyr, and nothing in these lines depends on that order beyond readability.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole6NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole6Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> DPole6RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("DPole6Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole6WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole6Wyr"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole7NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole7Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> DPole7RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("DPole7Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole7WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole7Wyr"));
           /// <summary>
           /// DPole8 triple. Like the other D triples, it has no localization key of its own.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole8NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole8Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> DPole8RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("DPole8Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole8WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole8Wyr"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole9NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole9Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> DPole9RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("DPole9Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole9WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole9Wyr"));
           /// <summary>
           /// DPole10Nazwa starts the last D triple. Because its strings begin with "DPole10", a
           /// plain text search for "DPole1" also matches index 10, which matters when renaming by
           /// text.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole10NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole10Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> DPole10RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("DPole10Roz"));
           /// <summary>
           /// This closes the D triples: ten indices times three properties gives 30 registrations,
           /// from DPole1NazwaProperty to DPole10WyrProperty.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole10WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole10Wyr"));
           /// <summary>
           /// The U triples mirror the D triples line for line. They have the same string Nazwa,
           /// int Roz and string Wyr shape and the same 1 to 10 indices, giving another 30
           /// registrations. The groups share no fields, so a change to one group's shape does not
           /// carry over to the other unless it is repeated.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole1NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole1Nazwa"));
           /// <summary>
           /// UPole1Roz is int like DPole1Roz, so the D and U groups stay type-compatible index by
           /// index.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> UPole1RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("UPole1Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole1WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole1Wyr"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole2NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole2Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> UPole2RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("UPole2Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole2WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole2Wyr"));
           /// <summary>
           /// UPole3 triple. It has the same layout as DPole3 and likewise no localization key.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole3NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole3Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> UPole3RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("UPole3Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole3WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole3Wyr"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole4NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole4Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> UPole4RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("UPole4Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole4WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole4Wyr"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole5NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole5Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> UPole5RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("UPole5Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole5WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole5Wyr"));
           /// <summary>
           /// UPole6 triple. The string "UPole6Nazwa" differs from the D counterpart only in its
           /// first letter, so a careless D-to-U copy that keeps the D string would compile but
           /// name the wrong property.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole6NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole6Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> UPole6RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("UPole6Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole6WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole6Wyr"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole7NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole7Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> UPole7RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("UPole7Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole7WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole7Wyr"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole8NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole8Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> UPole8RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("UPole8Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole8WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole8Wyr"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole9NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole9Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> UPole9RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("UPole9Roz"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole9WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole9Wyr"));
           /// <summary>
           /// UPole10Nazwa starts the last U triple. The same prefix overlap applies as in the D
           /// group: text that matches "UPole1" also matches "UPole10".
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole10NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole10Nazwa"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> UPole10RozProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("UPole10Roz"));
           /// <summary>
           /// This ends the U triples, giving 60 triple registrations across both groups before the
           /// unprefixed and block fields.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole10WyrProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole10Wyr"));
           /// <summary>
           /// IdDefinicji is a non-nullable int and, unlike Nazwa and Kod next to it, has no
           /// localization key in this class.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> IdDefinicjiProperty = RegisterBusinessProperty<int>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("IdDefinicji"));
           /// <summary>
           /// Nazwa is the only property with both a class-prefixed max-length key (100) and a
           /// required key, in addition to the bare lkNazwaDefinicjiJestWymagana key declared at
           /// the top of the class.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("Nazwa"));
           /// <summary>
           /// Kod has a max-length key with the same 100 figure as Nazwa but no required key, so
           /// the keys declared here pair Kod with a length limit only.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> KodProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("Kod"));
           /// <summary>
           /// Folder carries no D or U prefix and is registered once, while Program, Plik and Pole
           /// come in D and U pairs. Its key gives 255, the same figure as DProgram and UProgram.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> FolderProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("Folder"));
           /// <summary>
           /// The D block runs in this order: DProgram, DProgramArgs, DSeparator, DPlik,
           /// DStronaKodowa, then DPole1 to DPole10. Its types are string, string, int?, string,
           /// int? and then ten strings.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DProgramProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DProgram"));
           /// <summary>
           /// DProgramArgs has its own key with a 100 figure, which differs from DProgram's 255.
           /// The two figures are independent strings, so changing one does not change the other.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DProgramArgsProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DProgramArgs"));
           /// <summary>
           /// DSeparator is int? rather than string, so null stays a separate state from 0, and the
           /// value is held as a number, not as text. It has no localization key.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?> DSeparatorProperty = RegisterBusinessProperty<int?>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?>("DSeparator"));
           /// <summary>
           /// DPlik's key gives 100, lower than Folder's 255. These registrations do not tie DPlik
           /// and Folder to each other in any way.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPlikProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPlik"));
           /// <summary>
           /// DStronaKodowa is int? like DSeparator, and neither nullable int in the D block has a
           /// localization key.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?> DStronaKodowaProperty = RegisterBusinessProperty<int?>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?>("DStronaKodowa"));
           /// <summary>
           /// DPole1 is a separate property from DPole1Nazwa above, and only the name string tells
           /// them apart. Only this bare DPole1 has a max-length key
           /// (lkDPole1StringMaxLengthRuleKey, figure 30).
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole1Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole1"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole2Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole2"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole3Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole3"));
           /// <summary>
           /// DPole4 is one of the ten bare D Pole strings. Each of them pairs by index with an
           /// lkDPoleNStringMaxLengthRuleKey declared below.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole4Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole4"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole5Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole5"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole6Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole6"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole7Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole7"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole8Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole8"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole9Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole9"));
           /// <summary>
           /// DPole10 ends the D block. From DProgram to here there are 15 registrations: two
           /// program strings, two nullable ints, one Plik string and ten Pole strings.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> DPole10Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("DPole10"));
           /// <summary>
           /// The U block from UProgram to UPole10 repeats the D block in the same order and with
           /// the same types. UProgram matches DProgram, and its key also gives 255.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UProgramProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UProgram"));
           /// <summary>
           /// UProgramArgs mirrors DProgramArgs, and its key likewise gives 100.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UProgramArgsProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UProgramArgs"));
           /// <summary>
           /// USeparator is int? like DSeparator. Neither it nor UStronaKodowa has a localization
           /// key, the same as in the D block.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?> USeparatorProperty = RegisterBusinessProperty<int?>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?>("USeparator"));
           /// <summary>
           /// UPlik mirrors DPlik, and its key gives 100.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPlikProperty = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPlik"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?> UStronaKodowaProperty = RegisterBusinessProperty<int?>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?>("UStronaKodowa"));
           /// <summary>
           /// UPole1 pairs with lkUPole1StringMaxLengthRuleKey, whose Key and PL text both carry
           /// 30, the same figure as the D Pole keys.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole1Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole1"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole2Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole2"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole3Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole3"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole4Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole4"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole5Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole5"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole6Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole6"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole7Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole7"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole8Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole8"));
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole9Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole9"));
           /// <summary>
           /// UPole10 closes the U block, which also has 15 registrations. The two blocks together
           /// give 30 registrations.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> UPole10Property = RegisterBusinessProperty<string>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("UPole10"));
           /// <summary>
           /// pdcKolektorsProperty is the only registration whose type argument is neither string
           /// nor int nor int?; it uses pdcKolektors. Because it is textually last among the
           /// registrations, it is initialized after every scalar descriptor in this file.
           /// </summary>
           public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<pdcKolektors> pdcKolektorsProperty = RegisterBusinessProperty<pdcKolektors>(typeof(pdcDefinicjaKolektora), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<pdcKolektors>("pdcKolektors"));
        
		/// <summary>
		/// Max-length keys share one pattern: Key is
		/// "pdcDefinicjaKolektora.&lt;property&gt;.NieMozePrzekraczac&lt;N&gt;Znakow", and PL
		/// repeats the property name and N. For Nazwa, N is 100 in both strings. Nothing derives
		/// one string from the other, so changing a figure means editing both.
		/// </summary>
		public static SELTENIX.Core.Interfaces.LocalizationKey  lkNazwaStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.Nazwa.NieMozePrzekraczac100Znakow", PL = "Długość pola Nazwa nie może przekraczać 100 znaków" }; 
/// <summary>
/// The required key for Nazwa ends in ".JestWymagane" instead of a figure. It is the only key in
/// this block without a length number.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkNazwaRequiredRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.Nazwa.JestWymagane", PL = "Należy podać Nazwa" }; 
/// <summary>
/// Kod's figure of 100 equals Nazwa's. Both the Key and the PL text name Kod, so copying this line
/// for another property means replacing the name in both strings.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkKodStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.Kod.NieMozePrzekraczac100Znakow", PL = "Długość pola Kod nie może przekraczać 100 znaków" }; 
/// <summary>
/// Folder's key carries 255. Across the block, 255 appears for Folder, DProgram and UProgram; 100
/// for Nazwa, Kod, the Args and the Plik keys; and 30 for every Pole key.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkFolderStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.Folder.NieMozePrzekraczac255Znakow", PL = "Długość pola Folder nie może przekraczać 255 znaków" }; 
/// <summary>
/// DProgram's key gives 255, matching Folder; in PL, the property name appears exactly as
/// registered, "DProgram".
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDProgramStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DProgram.NieMozePrzekraczac255Znakow", PL = "Długość pola DProgram nie może przekraczać 255 znaków" }; 
/// <summary>
/// DProgramArgs's key gives 100. The Key segment is "DProgramArgs", not "DProgram", so the two keys
/// cannot collide even though one name is a prefix of the other.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDProgramArgsStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DProgramArgs.NieMozePrzekraczac100Znakow", PL = "Długość pola DProgramArgs nie może przekraczać 100 znaków" }; 
/// <summary>
/// DPlik's key gives 100. No key in this block refers to DSeparator or DStronaKodowa.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDPlikStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DPlik.NieMozePrzekraczac100Znakow", PL = "Długość pola DPlik nie może przekraczać 100 znaków" }; 
/// <summary>
/// The ten DPole keys from here all use 30 and differ only in the index inside the field name, Key
/// and PL. The index must match in all three places, or the key would carry one property's name
/// under another's field.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDPole1StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DPole1.NieMozePrzekraczac30Znakow", PL = "Długość pola DPole1 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDPole2StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DPole2.NieMozePrzekraczac30Znakow", PL = "Długość pola DPole2 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDPole3StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DPole3.NieMozePrzekraczac30Znakow", PL = "Długość pola DPole3 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDPole4StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DPole4.NieMozePrzekraczac30Znakow", PL = "Długość pola DPole4 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDPole5StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DPole5.NieMozePrzekraczac30Znakow", PL = "Długość pola DPole5 nie może przekraczać 30 znaków" }; 
/// <summary>
/// DPole6 key. It follows the same 30 pattern; only the index changes from its neighbours.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDPole6StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DPole6.NieMozePrzekraczac30Znakow", PL = "Długość pola DPole6 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDPole7StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DPole7.NieMozePrzekraczac30Znakow", PL = "Długość pola DPole7 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDPole8StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DPole8.NieMozePrzekraczac30Znakow", PL = "Długość pola DPole8 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDPole9StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DPole9.NieMozePrzekraczac30Znakow", PL = "Długość pola DPole9 nie może przekraczać 30 znaków" }; 
/// <summary>
/// DPole10 closes the D keys. The block covers DPole1 to DPole10 but not the DPoleNNazwa or
/// DPoleNWyr strings.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkDPole10StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.DPole10.NieMozePrzekraczac30Znakow", PL = "Długość pola DPole10 nie może przekraczać 30 znaków" }; 
/// <summary>
/// From here, the U keys repeat the D keys in the same order and with the same figures: 255 for
/// UProgram, 100 for UProgramArgs and UPlik, and 30 for each UPole.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUProgramStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UProgram.NieMozePrzekraczac255Znakow", PL = "Długość pola UProgram nie może przekraczać 255 znaków" }; 
/// <summary>
/// UProgramArgs key, 100. Its Key segment differs from UProgram's, just as with the D pair.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUProgramArgsStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UProgramArgs.NieMozePrzekraczac100Znakow", PL = "Długość pola UProgramArgs nie może przekraczać 100 znaków" }; 
/// <summary>
/// UPlik key, 100, matching DPlik.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUPlikStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UPlik.NieMozePrzekraczac100Znakow", PL = "Długość pola UPlik nie może przekraczać 100 znaków" }; 
/// <summary>
/// The ten UPole keys from here mirror the DPole keys. They differ from them only in the leading
/// letter of the property name inside the field name, Key and PL.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUPole1StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UPole1.NieMozePrzekraczac30Znakow", PL = "Długość pola UPole1 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUPole2StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UPole2.NieMozePrzekraczac30Znakow", PL = "Długość pola UPole2 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUPole3StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UPole3.NieMozePrzekraczac30Znakow", PL = "Długość pola UPole3 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUPole4StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UPole4.NieMozePrzekraczac30Znakow", PL = "Długość pola UPole4 nie może przekraczać 30 znaków" }; 
/// <summary>
/// UPole5 key, 30. It is the same as its neighbours apart from the index.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUPole5StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UPole5.NieMozePrzekraczac30Znakow", PL = "Długość pola UPole5 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUPole6StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UPole6.NieMozePrzekraczac30Znakow", PL = "Długość pola UPole6 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUPole7StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UPole7.NieMozePrzekraczac30Znakow", PL = "Długość pola UPole7 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUPole8StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UPole8.NieMozePrzekraczac30Znakow", PL = "Długość pola UPole8 nie może przekraczać 30 znaków" }; 
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUPole9StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UPole9.NieMozePrzekraczac30Znakow", PL = "Długość pola UPole9 nie może przekraczać 30 znaków" }; 
/// <summary>
/// This is the last of the thirty class-prefixed keys. Together with the two bare keys at the top,
/// the class declares 32 LocalizationKey fields, all in the SELTENIX.ERP.PDC area with PurposeEnum
/// set to Błąd.
/// </summary>
public static SELTENIX.Core.Interfaces.LocalizationKey  lkUPole10StringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Błąd, Key = "pdcDefinicjaKolektora.UPole10.NieMozePrzekraczac30Znakow", PL = "Długość pola UPole10 nie może przekraczać 30 znaków" }; 
    }
}
