using System;
using System.ComponentModel;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;

namespace UprawnieniaBO.Tests
{
    /// <summary>
    /// The role-users matrix (076 BrowserRolCommands.cmdPrzydzielUzytkownikowDoRoli) wired the way
    /// the command wires it, over a new role's user links in memory; no database.
    /// </summary>
    [TestClass]
    public class RoleUsersMatrixTests
    {
        class Row : ICheckable
        {
            bool _checked;
            public int IdUzytkownika;
            public bool Checked
            {
                get { return _checked; }
                set { if (_checked != value) { _checked = value; if (CheckedChanged != null) CheckedChanged(this); } }
            }
            public event Action<object> CheckedChanged;
        }

        [TestMethod]
        public void TickingAUserAddsALinkToTheRole_UntickingRemovesIt_AndLinksTickTheirUsers()
        {
            uprRola rola = uprRola.New();
            rola.InterRolaUzytkowniks = uprInterRolaUzytkowniks.NewChild();
            var links = rola.InterRolaUzytkowniks;
            var rows = new BindingList<Row> { new Row { IdUzytkownika = 7 }, new Row { IdUzytkownika = 8 } };
            var controller = new CheckIntersectionController<Row, uprInterRolaUzytkownik, int>();
            controller.FullSet = rows;
            controller.SetValuesToNewCheckedListElement = (r, i) => { i.IdUzytkownika = r.IdUzytkownika; i.IdRoli = rola.IdRoli; };
            controller.AreConnected = (i, r) => r.IdUzytkownika == i.IdUzytkownika;
            controller.SubSet = links;

            rows[1].Checked = true;
            Assert.AreEqual(1, links.Count);
            Assert.AreEqual(8, links[0].IdUzytkownika);
            Assert.AreEqual(rola.IdRoli, links[0].IdRoli);

            rows[1].Checked = false;
            Assert.AreEqual(0, links.Count);

            rows[0].Checked = true;
            controller.SubSet = links;
            Assert.IsTrue(rows[0].Checked);
            Assert.IsFalse(rows[1].Checked);
            Assert.AreEqual(1, links.Count, "re-reading the links adds none");
        }
    }
}
