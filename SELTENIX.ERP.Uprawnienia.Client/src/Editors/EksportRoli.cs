/*
 * Builds a T-SQL script that writes one role and its permissions into the upr tables. The role
 * header inserts or updates the role by name, reads its id and deletes its existing context and
 * functionality rows, so running the script replaces the role's stored permissions instead of
 * merging with them. Each later block looks up ids by name into variables that the header
 * declares, so the header must come first and the whole text must run as one batch. Every name
 * passes through EscapeSql before it is formatted into a template.
 */
using System;
using System.Linq;
using System.Text;
using SELTENIX.ERP.Uprawnienia.BO;

namespace SELTENIX.ERP.Uprawnienia.Client.Editors
{
  class EksportRoli
  {

    /// <summary>
    /// Placeholder {0} is the role name and {1} its description. Both sit inside quoted literals,
    /// so they must already be escaped.
    /// </summary>
    static String RolaString = @"

declare @nazwaRoli varchar(500)
declare @OpisRoli varchar(500)

set @nazwaRoli = '{0}'
set @OpisRoli = '{1}'


if not exists (select 1 from uprRola where nazwa = @nazwaRoli)
  insert into uprRola (nazwa, opis) values (@nazwaRoli,@OpisRoli)
else
  update uprRola set opis = @OpisRoli where nazwa = @nazwaRoli

declare @idRoli int

select top 1 @idRoli = IdRoli from uprRola where nazwa = @nazwaRoli

delete uprDostepRoli where idRoli = @idRoli
delete uprFunkcjonalnoscRoli where idRoli = @idRoli

declare @idKontekstu int
declare @IdAkcji int
declare @IdWlasciwosci int
declare @IdFunkcjonalnosci int

";
    /// <summary>
    /// {2} is the permission id and goes into the SQL unquoted as a number. The exporter passes 1
    /// for allowed and 2 for forbidden.
    /// </summary>
    static String UprawnienieRoliString1 = @"
select top 1 @IdKontekstu = IdKontekstu from uprKontekst where nazwa = '{0}'
select top 1 @IdAkcji = IdAkcji from uprAkcja where nazwa = '{1}'
insert into uprDostepRoli (IdRoli, IdKontekstu, IdAkcji, IdUprawnienia)
  values ( @IdRoli, @idKontekstu, @IdAkcji, {2})";

    /// <summary>
    /// The property is looked up within the context just resolved. The arguments come in the order
    /// {0}, {1}, {2}, {3}, so the property name is the fourth argument.
    /// </summary>
    static String UprawnienieRoliString2 = @"
select top 1 @IdKontekstu = IdKontekstu from uprKontekst where nazwa = '{0}'
select top 1 @IdAkcji = IdAkcji from uprAkcja where nazwa = '{1}'
select top 1 @IdWlasciwosci = IdWlasciwosci from uprWlasciwoscKontekstu where nazwa = '{3}' and idKontekstu= @IdKontekstu

insert into uprDostepRoli (IdRoli, IdKontekstu, IdAkcji, IdUprawnienia, IdWlasciwosci)
  values ( @IdRoli, @idKontekstu, @IdAkcji, {2},
  @idWlasciwosci)";

    /// <summary>
    /// {1} is the prohibition type: 1 for viewing, 2 for execution.
    /// </summary>
    static String FunkcjonalnoscRoliString1 = @"
select top 1 @IdFunkcjonalnosci = IdFunkcjonalnosci from depFunkcjonalnosc where nazwa = '{0}'
insert into uprFunkcjonalnoscRoli (IdRoli, IdFunkcjonalnosci, IdTypuZabronienia) values ( @IdRoli, @IdFunkcjonalnosci, {1} )";

    /// <summary>
    /// Doubling each single quote keeps a name such as O'Neil inside its SQL literal. A null stays
    /// null, and AppendFormat writes it as an empty string.
    /// </summary>
    static String EscapeSql(String tekst)
    {
      return tekst == null ? null : tekst.Replace("'", "''");
    }

    internal static string EksportujDoSql(uprRola uprRola, Helpers.BindowalnyEdytorUprawnien beu)
    {

      StringBuilder sb = new StringBuilder();

      sb.AppendLine("-- dodaj/modyfikuj role");

      sb.AppendFormat(RolaString,
        EscapeSql(uprRola.Nazwa), EscapeSql(uprRola.Opis));

      sb.AppendLine();

      

      Boolean pierwszy = true;
            //uprawnienia globalne
      foreach (var kontekstZUprawnieniami in beu.kontekstyZUprawnieniami)
      {
        foreach (var akcjaZUprawnieniami in kontekstZUprawnieniami.GetAkcjeZUprawnieniami(null))
        {
          // Actions bound to a data set (id above zero) are skipped, so only global permissions
          // are exported.
          if (akcjaZUprawnieniami.IdZestawuDanych > 0) 
                continue;
              
          // An action that is neither allowed nor forbidden has no stored row, which matches the
          // header having already deleted all rows.
          if (akcjaZUprawnieniami.Zabroniono == false && akcjaZUprawnieniami.Zezwolono == false)
            continue;

          // The section comment is written once, before the first emitted row. The flag is shared
          // with the property loop below.
          if (pierwszy == true)
          {
            pierwszy = false;
            sb.AppendLine().AppendLine("-- uprawnienia kontekstow");
          }

          // Forbidden takes precedence over allowed when both are set.
          if (akcjaZUprawnieniami.Zabroniono != false)
            sb.AppendFormat(UprawnienieRoliString1,
              EscapeSql(kontekstZUprawnieniami.kontekst.Nazwa),
              EscapeSql(akcjaZUprawnieniami.akcja.Nazwa), 2);
          else
            sb.AppendFormat(UprawnienieRoliString1,
              EscapeSql(kontekstZUprawnieniami.kontekst.Nazwa),
              EscapeSql(akcjaZUprawnieniami.akcja.Nazwa), 1);

          sb.AppendLine();
        }

        // Only property prohibitions are exported. A property forbidden for both Read and Write
        // yields two inserts, each with id 2.
        foreach (var wlasciwosc in beu.GetWlasciwosciKontekstuIZestawu(kontekstZUprawnieniami.kontekst, null))
        {

          if (wlasciwosc.ZabronionoRead == false && wlasciwosc.ZabronionoWrite == false)
            continue;

          if (pierwszy == true)
          {
            pierwszy = false;
            sb.AppendLine().AppendLine("-- uprawnienia kontekstow");
          }

          if (wlasciwosc.ZabronionoRead != false)
            sb.AppendFormat(UprawnienieRoliString2,
              EscapeSql(kontekstZUprawnieniami.kontekst.Nazwa),
              "Read",2, EscapeSql(wlasciwosc.wlasciwosc.Nazwa));
          if (wlasciwosc.ZabronionoWrite != false)
            sb.AppendFormat(UprawnienieRoliString2,
              EscapeSql(kontekstZUprawnieniami.kontekst.Nazwa),
              "Write",2, EscapeSql(wlasciwosc.wlasciwosc.Nazwa));

          sb.AppendLine();
        }
      }

      // Resetting the flag gives the functionality section its own heading.
      pierwszy = true;

      foreach (var funkcjonalnoscZUprawnieniami in beu.FunkcjonalnosciZUprawnieniami)
      {

        if (funkcjonalnoscZUprawnieniami.ZabronionoOgladania == true)
        {
          if (pierwszy == true)
          {
            pierwszy = false;
            sb.AppendLine().AppendLine("-- uprawnienia funkcjonalnosci");
          }
          sb.AppendFormat(FunkcjonalnoscRoliString1, EscapeSql(funkcjonalnoscZUprawnieniami.funkcjonalnosc.Nazwa), 1);
          sb.AppendLine();
        }

        // This is independent of the viewing check, so one functionality can produce both a type 1
        // and a type 2 row.
        if (funkcjonalnoscZUprawnieniami.ZabronionoWykonywania == true)
        {
          if (pierwszy == true)
          {
            pierwszy = false;
            sb.AppendLine().AppendLine("-- uprawnienia funkcjonalnosci");
          }
          sb.AppendFormat(FunkcjonalnoscRoliString1, EscapeSql(funkcjonalnoscZUprawnieniami.funkcjonalnosc.Nazwa), 2);
          sb.AppendLine();
        }
      }

      // The script is only returned here and is not executed.
      return sb.ToString();
    }
  }
}
