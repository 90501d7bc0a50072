/*
 * Holds two developer-only commands. One formats a date with a custom culture and round-trips a
 * DateTime through XML serialization. The other opens a form in which a file picked through a
 * dialog is loaded into a rich-text box. SerializeToString and DeserializeString are the paired
 * helpers the first command uses, and each builds an XmlSerializer for the type it is given. As a
 * commands provider, the class fits only the main scope.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using System.Globalization;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Developer.quateno
{
  class SerializationTry : IRegisteredCommandsProvider
  {
    #region Methods

    /// <summary>
    /// The type must match the one SerializeToString used for the same value; a type mismatch or
    /// malformed XML makes Deserialize throw.
    /// </summary>
    private object DeserializeString(string wartosc, Type type)
    {
      XmlSerializer serializer = new XmlSerializer(type);
      StringReader sr = new StringReader(wartosc);
      XmlTextReader xtr = new XmlTextReader(sr);
      // Input containing a DTD makes reading throw, and with no resolver no external entity or
      // schema is fetched.
      xtr.DtdProcessing = DtdProcessing.Prohibit;
      xtr.XmlResolver = null;
      object result = serializer.Deserialize(xtr);
      xtr.Close();
      sr.Close();
      return result;
    }

    private string SerializeToString(object wartosc, Type type)
    {
      XmlSerializer serializer = new XmlSerializer(type);
      MemoryStream ms = new MemoryStream();
      XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.UTF8);

      xtw.Namespaces = true;
      serializer.Serialize(xtw, wartosc);
      xtw.Close();

      ms.Close();

      // GetBuffer returns the whole internal array, which can be longer than the written data and
      // end in zero bytes; the trimming below removes them.
      string result = Encoding.UTF8.GetString(ms.GetBuffer());
      result = Encoding.UTF8.GetString(ms.GetBuffer());

      // The writer puts a UTF-8 byte order mark before the XML, so cutting from the first '<'
      // drops it, and cutting after the last '>' drops the trailing zero characters.
      result = result.Substring(result.IndexOf(Convert.ToChar(0x3c)));
      result = result.Substring(0, result.LastIndexOf(Convert.ToChar(0x3e)) + 1);

      return result;
    }

    #endregion
    #region Commands

    [GinaCommand(RootKey = "Developer", CategoryKey = "Quateno", IsDeveloper = true)]
    public void TestSerialization(CommandExecutionContext cec)
    {
      (15323.15.ToString("0.0")).ShowIt();

      string s = "Ala Żabińska";

      CultureInfo uk = new CultureInfo("en-US", true);
      uk.DateTimeFormat.FullDateTimePattern = "yyyyMMdd hh:mm:ss:fff";
      DateTime dt = DateTime.Now;

      // In a custom format '/' and ':' become the culture's date and time separators, both
      // unchanged for en-US; '-', '.' and spaces are copied literally, and hh gives a 12-hour
      // hour.
      dt.ToString("yyyy - MM - / . dd hh:mm:ss:fff", uk).ShowIt();

      Type dt3 = Type.GetType("SELTENIX.ERP.Mag.BO.Configuration.Types.DateRange");
      // The round trip uses the runtime type of dt, so a DateTime is what gets serialized and read
      // back.
      dt3 = dt.GetType();
      string externalRepresentation = SerializeToString(dt, dt3);
      (externalRepresentation + "\r\n" + dt3.FullName).ShowIt();

      // Reads the XML back with the same type it was written with.
      object dt2 = DeserializeString(externalRepresentation, dt3);
      dt2.ShowIt();

      cec.Finished();
    }
    [DebugTimeCommand(RootKey = "Developer", CategoryKey = "Test", IsDeveloper = true)]
    public void cmdShowRtf()
    {
      RichTextBox rtf = new RichTextBox();
      rtf.Dock = DockStyle.Fill;
      rtf.LinkClicked += new LinkClickedEventHandler((o, e) =>
      {
      });
      Form f = new Form();
      Panel p = new Panel();
      p.Dock = DockStyle.Top;
      f.Controls.Add(p);
      f.Controls.Add(rtf);
      // Clicking the top panel opens a file dialog, and only a confirmed choice is loaded.
      p.Click += (o, e) =>
      {
        var op = DialogOps.CreateOpenFileDialog();
        var dr = op.ShowDialog();
        if (dr == DialogResult.OK)
        {
          // LoadFile with only a path expects rich-text content and throws for a file that is not
          // RTF.
          rtf.LoadFile(op.FileName);
        }
      };
      // Shown modally, so the command returns only after the form is closed.
      f.ShowDialog();

    }
    #endregion
    #region IRegisteredCommandsProvider Members

    /// <summary>
    /// The provider joins only scopes flagged as the main scope.
    /// </summary>
    public bool FitsScope(Scope scope)
    {
      return scope.IsMainScope;
    }

    public void AfterCommandsRegistered()
    {
    }

    public ICollection<string> CommandNamesToRegister()
    {
      return null;
    }

    public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
    {
      return null;
    }

    public void Evaluate(CommandObject command)
    {
    }

    public Scope Scope { get; set; }

    #endregion
  }
}
