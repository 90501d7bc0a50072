/*
 * Runs before a trade document is deleted or saved and asks the user about the records linked to
 * it. Both methods skip every check when the application is WebAbonentServer, and each branch ends
 * by calling finished. Deleting runs one SQL batch that lists the linked records and tries to take
 * a 120-second lock on the document. It then shows a Yes/No box with checkboxes and, on Yes, sends
 * the Usun command through the CSLA data portal. Saving an existing document whose contractor or
 * payer changed lists the linked records, marks the affected settlements on the document and
 * returns a confirmation message for the caller to show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using SELTENIX.ERP.Mag.BO;
using Csla.Data;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using Csla;
using DevExpress.XtraEditors;


namespace SELTENIX.ERP.Mag.Client.Factorys
{
  public class hanDokumentHandlowyFactory : SELTENIX.ERP.Mag.BO.hanDokumentHandlowyFactory
  {
    /// <summary>
    /// {0} receives the lowercased type name of the linked records, so the caption names the kind
    /// of record it deletes; the next key is the refusal shown when another session holds the lock.
    /// </summary>
    public static LocalizationPattern1 lkUsunDokumenty = new LocalizationPattern1("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.User, Pattern = "UsunDokumenty{0}", PL = "Usuń {0}" };
    public static LocalizationPattern1 lkUzytkownikModyfikujeNieMoznaUsunac = new LocalizationPattern1("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.User, Pattern = "Uzytkownik{0}ModyfikujeNieMoznaUsunac", PL = "Użytkownik {0} modyfikuje ten dokument." };

    /// <summary>
    /// {0} receives the phrase built from lkKontrahenta, lkOraz and lkPlatnika, and {1} receives
    /// the indented list of linked records; the keys below supply that phrase and the notes
    /// appended to each section header.
    /// </summary>
    public static LocalizationPattern2 lkZmianaKontrahentaPlatnika = new LocalizationPattern2("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.User, Pattern = "NaDokumencieNastapiloZmianaKontrahentaPlatnika{0}CzyNaPewnoZmienic{1}", PL = "Na dokumencie wystąpiły zmiany {0} \r\nCzy napewno chcesz zapisać?\r\n\r\nDokumenty powiązane :\r\n{1}\r\n" };
    public static LocalizationKey lkKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.User, Key= "Kontrahenta" , PL = "kontrahenta" };
    public static LocalizationKey lkPlatnika = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.User, Key= "Platnika" , PL = "płatnika" };
    public static LocalizationKey lkOraz = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.User, Key= "Oraz" , PL = "oraz" };
    public static LocalizationKey lkKontrahentZostanieZmieniony= new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.User, Key= "KontrahentZostanieZmieniony" , PL = "kontrahent zostanie zmieniony" };
    public static LocalizationKey lkPlatnikZostanieZmieniony = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.User, Key= "PlatnikZostanieZmieniony" , PL = "płatnik zostanie zmieniony" };
    public static LocalizationKey lkRozrachunkiZostanieRozlaczone = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.User, Key= "RozrachunkiZostanieRozlaczone" , PL = "rozrachunki zostanie rozłączone" };

    /// <summary>
    /// Cancel=false is returned when there is nothing to ask. Cancel=true means the user declined,
    /// and the lock has already been released. MessageType Deleted means the Usun command already
    /// ran. Error carries failures from the query, the lock or the command.
    /// </summary>
    public override void BeginQueryDelete(object uid, AsyncHandler<DataQueryResult> finished)
    {
      if (Ops.VersionInfo.Application == ApplicationEnum.WebAbonentServer)
      {
        finished(this, new AsyncArgs<DataQueryResult>() { Key = new DataQueryResult() { Cancel = false } });
        return;
      }

      // The batch returns two tables. Tables[0] is the union of linked rows, tagged Typ 1
      // (magDokumentMagazynowy), 2 (hanDokumentFinansowy), 3 or 4 (the document itself). Typ 3
      // rows are settlements paired with this document's settlements through transactions with
      // both ends set, leaving out the document's own settlement and any whose financial document
      // has IdDokumentuHandlowego set. Tables[1] is the lock result. The update claims the
      // wspDokument row only while no session UID is stored, so a row holding any UID, this
      // session's included, yields IsOwn=0.
      string sql = string.Format(@"select Numer,DataWystawienia, 1 as Typ from magDokumentMagazynowy where IdDokumentuHandlowego={0}
      union
      select Numer,DataWystawienia, 2 as Typ from hanDokumentFinansowy where IdDokumentuHandlowego={0}
      union
      select r.Numer,r.DataWystawienia, 3 as Typ
      from hanRozrachunek rdok
      inner join hanTransakcja t on t.IdRozrachunku=rdok.IdRozrachunku
      inner join hanRozrachunek r on r.IdRozrachunku = t.DoIdRozrachunku or r.IdRozrachunku = t.Z_IdRozrachunku
      left join hanDokumentFinansowy df on r.IdDokumentu = df.IdDokumentu
      where rdok.IdDokumentu={0} and r.IdRozrachunku <> rdok.IdRozrachunku and t.DoIdRozrachunku is not null and t.Z_IdRozrachunku is not null
            and df.IdDokumentuHandlowego is null
      union
      select Numer,DataWystawienia, 4 as Typ from hanDokumentHandlowy where IdDokumentu={0}

      declare @date datetime, @timeout int, @datetimeout datetime, @b bit
      set @date=getutcdate()
      set @timeout=120
      if @timeout>0
        set @datetimeout = dateadd(ss,@timeout,@date)
      update wspDokument set UIDSesjiZakladaSemafor='{1}',DataZakladaniaSemafor=@date,DataWygasnieciaSemafor=@datetimeout where IdDokumentu={0} and UIDSesjiZakladaSemafor is null
      if @@rowcount=0 begin
        set @b=0
        select o.DataZakladaniaSemafor LockDateTime, o.UIDSesjiZakladaSemafor SessionUid, o.DataWygasnieciaSemafor LockTimeout, @b IsOwn, s.LoginUzytkownika Owner
        from wspDokument o
        left join sysAktywnaSesja s on s.UIDSesji=o.UIDSesjiZakladaSemafor
        where o.IdDokumentu={0}
      end else begin
        set @b=1
        select @date LockDateTime, @datetimeout LockTimeout, @b IsOwn
      end  
", (long)uid,Ops.CurrentSession.SessionId.ToString());


      // The Tables indexes rely on the declare, set and update statements returning no result
      // sets, so only the union and the final lock select come back.
      StoredProcedures.BeginExecuteDataSetQuery(sql, (o, e) =>
      {
        if (e.Error != null)
        {
          finished(this, new AsyncArgs<DataQueryResult>() { Error = e.Error });
          return;
        }

        // No lock row comes back when wspDokument has no row for this id: the update touches
        // nothing and the owner select finds nothing, so deletion proceeds without a dialog.
        if (e.Key.DataSet.Tables[1].Rows.Count == 0)
        {
          finished(this, new AsyncArgs<DataQueryResult>() { Key = new DataQueryResult() { Cancel = false } });
          return;
        }

        // Another session holds the lock, so deletion is refused and that user's login is shown.
        // Owner comes from a left join and may be DBNull, in which case an empty login is shown.
        if (!(bool)e.Key.DataSet.Tables[1].Rows[0]["IsOwn"])
        {
          string user = e.Key.DataSet.Tables[1].Rows[0]["Owner"] as string ?? "";
          finished(this, new AsyncArgs<DataQueryResult>() { Error = new BussinesException(lkUzytkownikModyfikujeNieMoznaUsunac.Localize(user)) });
          return;
        }

        string nrdok = "";
        var sb = new StringBuilder();
        var sbma = new StringBuilder();
        var sbrz = new StringBuilder();
        int count_ma = 0;
        int count_df = 0;
        int count_rz = 0;
        // s indents each section header by four spaces, and s + ss indents each listed record by
        // six.
        string s = "    ";
        string ss = "  ";

        // Sorts the rows into one list per kind, with a count for each; the Typ 4 row only
        // supplies the number of the document being deleted, for the message.
        foreach (DataRow row in e.Key.DataSet.Tables[0].Rows)
        {
          if ((int)row["Typ"] == 1)
          {
            count_ma++;
            sbma.Append(s + ss).Append(lkDokumentNrZDnia.Localize((string)row["Numer"], ((DateTime)row["DataWystawienia"]).ToString("yyyy-MM-dd")));
            sbma.AppendLine();
          }
          else if ((int)row["Typ"] == 2)
          {
            count_df++;
            sb.Append(s + ss).Append(lkDokumentNrZDnia.Localize((string)row["Numer"], ((DateTime)row["DataWystawienia"]).ToString("yyyy-MM-dd")));
            sb.AppendLine();
          }
          else if ((int)row["Typ"] == 3)
          {
            count_rz++;
            sbrz.Append(s + ss).Append(lkDokumentNrZDnia.Localize((string)row["Numer"], ((DateTime)row["DataWystawienia"]).ToString("yyyy-MM-dd")));
            sbrz.AppendLine();
          }
          else if ((int)row["Typ"] == 4)
          {
            nrdok = (string)row["Numer"];
          }


       }

        // While the document exists, its own Typ 4 row keeps this table non-empty, so the dialog
        // appears even with no linked records.
        if (e.Key.DataSet.Tables[0].Rows.Count == 0)
        {
          finished(this, new AsyncArgs<DataQueryResult>() { Key = new DataQueryResult() { Cancel = false } });
          return;
        }

        StringBuilder sb2 = new StringBuilder();
        string sma="";
        string sdf="";
        string srz = "";

        // Sections are written in the order financial, warehouse, settlements, each with a
        // singular (BusinessTypeName1) or plural (BusinessTypeNameN) label. For example, two
        // warehouse records give a header of four spaces, the plural name and a colon, followed by
        // two six-space lines. A count of zero writes no section. sdf and sma keep the bare name
        // for the checkbox captions.
        if (count_df == 1)
        {
          sdf = SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeName1", "", "hanDokumentFinansowy");
          string a1 = string.Format("{1}{0}:", SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeName1", "", "hanDokumentFinansowy"), s);
          sb2.AppendLine(a1);
          sb2.AppendLine(sb.ToString());
        }
        else if (count_df > 1)
        {
          sdf = SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeNameN", "", "hanDokumentFinansowy");
          string a1 = string.Format("{1}{0}:", SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeNameN", "", "hanDokumentFinansowy"), s);
          sb2.AppendLine(a1);
          sb2.AppendLine(sb.ToString());
        }

        if (count_ma == 1)
        {
          sma = SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeName1", "", "magDokumentMagazynowy");
          string a1 = string.Format("{1}{0}:", SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeName1", "", "magDokumentMagazynowy"), s);
          sb2.AppendLine(a1);
          sb2.AppendLine(sbma.ToString());
        }
        else if (count_ma > 1)
        {
          sma = SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeNameN", "", "magDokumentMagazynowy");
          string a1 = string.Format("{1}{0}:", SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeNameN", "", "magDokumentMagazynowy"), s);
          sb2.AppendLine(a1);
          sb2.AppendLine(sbma.ToString());
        }

        // Settlements get a section in the message but no checkbox.
        if (count_rz == 1)
        {
          srz = string.Format("{1}{0}:", SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeName1", "", "hanRozrachunek"), s);
          sb2.AppendLine(srz);          
          sb2.AppendLine(sbrz.ToString());
        }
        else if (count_rz > 1)
        {
          srz = string.Format("{1}{0}:", SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeNameN", "", "hanRozrachunek"), s);
          sb2.AppendLine(srz);          
          sb2.AppendLine(sbrz.ToString());
        }

        var box = new MsgBox()
        {
          MessageText = lkUsuwanymDokumentemSaPowiazaneDokumentyCzyNaPewnoUsunac.Localize(nrdok, sb2.ToString()),
          BoxType = MsgBoxType.YesNo,
          Buttons = MsgBoxButtons.No
        };

        // The panel docks under the message text and holds one checkbox per kind that has records;
        // each added checkbox starts checked.
        PanelControl coc = new PanelControl();
        coc.Name = "panelControl1";
        coc.Dock = System.Windows.Forms.DockStyle.Bottom;

        // Both checkboxes are created even when they are not added to the panel, so their Checked
        // values can be read later; one that is never added stays unchecked and passes false.
        var ma = new DevExpress.XtraEditors.CheckEdit();
        if (count_ma > 0)
        {
          ma.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
          ma.Properties.AutoHeight = true;
          ma.Checked = true;
          ma.Text = lkUsunDokumenty.Localize(sma.ToLower());
          ma.Dock = System.Windows.Forms.DockStyle.Top;
          coc.Controls.Add(ma);
        }

        var df = new DevExpress.XtraEditors.CheckEdit();
        if (count_df > 0)
        {
          df.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
          df.Properties.AutoHeight = true;
          df.Checked = true;
          df.Text = lkUsunDokumenty.Localize(sdf.ToLower());
          df.Dock = System.Windows.Forms.DockStyle.Top;
          coc.Controls.Add(df);
        }
        

        box.CustomContentInfo = new CustomContentInfo() { HideMessageText = false, Control = coc };
        box.DefaultResult = MsgBoxResult.No;
        // Any answer other than Yes releases the lock taken by the batch before Cancel=true is
        // reported; a failure to release is reported as an error instead.
        if (box.Show() !=  MsgBoxResult.Yes)
        {
          BeginRemoveSemaforDokument((long)uid, (ors, ers) =>
          {
            if (ers.Error != null)
            {
              finished(this, new AsyncArgs<DataQueryResult>() { Error = ers.Error });
              return;
            }
            finished(this, new AsyncArgs<DataQueryResult>() { Key = new DataQueryResult() { Cancel = true } });
          });
          return;
        }

        // The id and the two checkbox states are passed to the Usun command, which the data portal
        // executes; success reports MessageType Deleted.
        DokumentHandlowy.Usun cmd = new DokumentHandlowy.Usun((long)uid, ma.Checked, df.Checked);
        DataPortal.BeginExecute<DokumentHandlowy.Usun>(cmd, (ou, eu) =>
        {
          if (eu.Error != null)
          {
            finished(this, new AsyncArgs<DataQueryResult>() { Error = eu.Error });
            return;
          }
          finished(this, new AsyncArgs<DataQueryResult>() { Key = new DataQueryResult() { MessageType = DataQueryMessageTypeEnum.Deleted } });
        });
      });
    }

    /// <summary>
    /// Only an existing document whose IdKontrahenta or IdPlatnika differs from its Old value is
    /// checked; every other case returns Cancel=false without a query. A completed check never
    /// cancels: it returns a Confirmation message instead.
    /// </summary>
    public override void BeginQuerySave(object obj, string operationName, AsyncHandler<DataQueryResult> finished)
    {
      if (Ops.VersionInfo.Application == ApplicationEnum.WebAbonentServer)
      {
        finished(this, new AsyncArgs<DataQueryResult>() { Key = new DataQueryResult() { Cancel = false } });
        return;
      }

      hanDokumentHandlowy dok = (hanDokumentHandlowy)obj;

      if (dok.IsNew)
      {
        finished(this, new AsyncArgs<DataQueryResult>() { Key = new DataQueryResult() { Cancel = false } });
        return;
      }
      bool zmianakontrahenta=dok.IdKontrahenta != dok.IdKontrahentaOld;
      bool zmianaplatnika = dok.IdPlatnika != dok.IdPlatnikaOld;

      if (!zmianakontrahenta && !zmianaplatnika)
      {
        finished(this, new AsyncArgs<DataQueryResult>() { Key = new DataQueryResult() { Cancel = false } });
        return;
      }
      

      // Settlements reached through paired transactions are tagged Typ 2 when all of these hold:
      // their document type has KodKategorii 2, the transaction amount equals the settlement
      // amount, no hanPrzedplataDokumentuHandlowego row ties them to this document, and no other
      // paired transaction on them points away from this document's settlement. All other such
      // settlements are Typ 3. Warehouse and financial rows carry IdRozrachunku 0, which separates
      // them from settlement rows.
      string sql = string.Format(@"select Numer,DataWystawienia, 1 as Typ,0 IdRozrachunku  from magDokumentMagazynowy where IdDokumentuHandlowego={0}
      union
      select Numer,DataWystawienia, 2 as Typ,0 IdRozrachunku from hanDokumentFinansowy where IdDokumentuHandlowego={0}
      union
      select r.Numer,r.DataWystawienia,
      case when typdok.KodKategorii = 2 and t.Kwota=r.Kwota
            and not exists(select * from hanPrzedplataDokumentuHandlowego where IdDokumentu={0} and IdRozrachunku=r.IdRozrachunku)
			and not exists(select * from hanTransakcja where IdRozrachunku=r.IdRozrachunku 
						and (DoIdRozrachunku is not null and Z_IdRozrachunku is not null) 
						and (DoIdRozrachunku <> rdok.IdRozrachunku and Z_IdRozrachunku <>rdok.IdRozrachunku))
			then 2
			else 3
			end as Typ,r.IdRozrachunku
      from hanRozrachunek rdok
      inner join hanTransakcja t on t.IdRozrachunku=rdok.IdRozrachunku
      inner join hanRozrachunek r on r.IdRozrachunku = t.DoIdRozrachunku or r.IdRozrachunku = t.Z_IdRozrachunku
      inner join wspTypDokumentu typdok on typdok.IdTypuDokumentu=r.IdTypuDokumentu
      left join hanDokumentFinansowy df on r.IdDokumentu = df.IdDokumentu
      where rdok.IdDokumentu={0} and r.IdRozrachunku <> rdok.IdRozrachunku and t.DoIdRozrachunku is not null and t.Z_IdRozrachunku is not null
            and df.IdDokumentuHandlowego is null 
      select Numer,DataWystawienia, 4 as Typ,IdDokumentu from hanDokumentHandlowy where IdDokumentu={0}

", dok.IdDokumentu);

      StoredProcedures.BeginExecuteDataSetQuery(sql, (o, e) =>
      {
        if (e.Error != null)
        {
          finished(this, new AsyncArgs<DataQueryResult>() { Error = e.Error });
          return;
        }

        string nrdok = "";
        var sb = new StringBuilder();
        var sbma = new StringBuilder();
        var sbrz = new StringBuilder();
        int count_ma = 0;
        int count_df = 0;
        int count_rz = 0;
        string s = "    ";
        string ss = "  ";

        Dictionary<long,long> dicRozrachunki=new Dictionary<long,long>();

        foreach (DataRow row in e.Key.DataSet.Tables[0].Rows)
        {
          if ((int)row["Typ"] == 1)
          {
            count_ma++;
            sbma.Append(s + ss).Append(lkDokumentNrZDnia.Localize((string)row["Numer"], ((DateTime)row["DataWystawienia"]).ToString("yyyy-MM-dd")));
            sbma.AppendLine();
          }
          else if ((int)row["Typ"] == 2)
          {
            // Only settlement rows tagged Typ 2 have a positive IdRozrachunku. They are queued on
            // the document in IdRozrachunkowDoZmianPlatnika, which is created on first use, yet
            // they are counted and listed together with the financial records.
            if ((long)row["IdRozrachunku"] > 0)
            {
              if (dok.IdRozrachunkowDoZmianPlatnika == null) dok.IdRozrachunkowDoZmianPlatnika = new List<long>();
              dok.IdRozrachunkowDoZmianPlatnika.Add((long)row["IdRozrachunku"]);
            }            
            count_df++;
            sb.Append(s + ss).Append(lkDokumentNrZDnia.Localize((string)row["Numer"], ((DateTime)row["DataWystawienia"]).ToString("yyyy-MM-dd")));
            sb.AppendLine();
          }
          else if ((int)row["Typ"] == 3)
          {
             // Union drops identical rows, and every Typ 3 row of one settlement carries the same
             // Numer, date and id. Each IdRozrachunku therefore reaches this Add at most once.
             dicRozrachunki.Add((long)row["IdRozrachunku"],(long)row["IdRozrachunku"]);
            count_rz++;
            sbrz.Append(s + ss).Append(lkDokumentNrZDnia.Localize((string)row["Numer"], ((DateTime)row["DataWystawienia"]).ToString("yyyy-MM-dd")));
            sbrz.AppendLine();
          }
          else if ((int)row["Typ"] == 4)
          {
            nrdok = (string)row["Numer"];
          }


        }

        // An empty table means nothing is linked, so the save proceeds with no message.
        if (e.Key.DataSet.Tables[0].Rows.Count == 0)
        {
          finished(this, new AsyncArgs<DataQueryResult>() { Key = new DataQueryResult() { Cancel = false } });
          return;
        }

        StringBuilder sb2 = new StringBuilder();
        string sma="";
        string sdf="";
        string srz = "";

        // A section is written only when the change affects it: financial records and settlements
        // when the payer changed, warehouse records when the contractor changed. Each header
        // carries a note of what will happen to those records.
        if (zmianaplatnika && count_df > 0)
        {
          if (count_df == 1)
          {
            sdf = SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeName1", "", "hanDokumentFinansowy");
            string a1 = string.Format("{1}{0} ({2}):", SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeName1", "", "hanDokumentFinansowy"), s, lkPlatnikZostanieZmieniony.Localize());
            sb2.AppendLine(a1);
            sb2.AppendLine(sb.ToString());
          }
          else if (count_df > 1)
          {
            sdf = SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeNameN", "", "hanDokumentFinansowy");
            string a1 = string.Format("{1}{0} ({2}):", SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeNameN", "", "hanDokumentFinansowy"), s, lkPlatnikZostanieZmieniony.Localize());
            sb2.AppendLine(a1);
            sb2.AppendLine(sb.ToString());
          }
        }

        if (zmianakontrahenta && count_ma > 0)
        {
          if (count_ma == 1)
          {
            sma = SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeName1", "", "magDokumentMagazynowy");
            string a1 = string.Format("{1}{0} ({2}):", SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeName1", "", "magDokumentMagazynowy"), s, lkKontrahentZostanieZmieniony.Localize());
            sb2.AppendLine(a1);
            sb2.AppendLine(sbma.ToString());
          }
          else if (count_ma > 1)
          {
            sma = SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeNameN", "", "magDokumentMagazynowy");
            string a1 = string.Format("{1}{0} ({2}):", SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeNameN", "", "magDokumentMagazynowy"), s, lkKontrahentZostanieZmieniony.Localize());
            sb2.AppendLine(a1);
            sb2.AppendLine(sbma.ToString());
          }
        }

        if (zmianaplatnika && count_rz > 0)
        {
          if (count_rz == 1)
          {
            srz = string.Format("{1}{0} ({2}):", SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeName1", "", "hanRozrachunek"), s, lkRozrachunkiZostanieRozlaczone.Localize());
          }
          else if (count_rz > 1)
          {
            srz = string.Format("{1}{0} ({2}):", SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("BusinessTypeNameN", "", "hanRozrachunek"), s, lkRozrachunkiZostanieRozlaczone.Localize());
          }
          sb2.AppendLine(srz);
          sb2.AppendLine(sbrz.ToString());
        }

        // With the default texts, a change to both parties with different ids gives "kontrahenta
        // oraz płatnika". A payer-only change while IdKontrahenta equals IdPlatnika leaves the
        // phrase empty.
        string tmpKontrahent="";
        if (zmianakontrahenta) tmpKontrahent = lkKontrahenta.Localize();
        if (zmianaplatnika && dok.IdKontrahenta != dok.IdPlatnika)
        {
          if (tmpKontrahent != "") tmpKontrahent += " " + lkOraz.Localize() + " ";
          tmpKontrahent += lkPlatnika.Localize();
        }

        string msg = lkZmianaKontrahentaPlatnika.Localize(tmpKontrahent,sb2.ToString());

        // Settlement positions that match a Typ 3 row get Rozlicz=false on the document itself,
        // before the message is returned.
        foreach (var item in dok.hanRozrachunekRozliczenie.PozycjeRozliczenia)
        {
          if (dicRozrachunki.ContainsKey(item.IdRozrachunku))
            item.Rozlicz = false;
        }


        // The message is returned even when no section applied, for example a payer change when
        // only warehouse records are linked.
        finished(this, new AsyncArgs<DataQueryResult>() { Key = new DataQueryResult() { Message = msg, MessageType=DataQueryMessageTypeEnum.Confirmation } });
        return;
      });     
    }
  }
}
