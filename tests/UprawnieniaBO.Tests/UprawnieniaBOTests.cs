using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;

namespace UprawnieniaBO.Tests
{
    /// <summary>
    /// Roles and actions of the permissions module (073) as they are created and edited, with no database.
    /// </summary>
    [TestClass]
    public class UprawnieniaBOTests
    {
        [TestMethod]
        public void NewRole_IsNewWithEmptyListsAndNotValidWithoutAName()
        {
            uprRola rola = uprRola.New();

            Assert.IsTrue(rola.IsNew);
            Assert.AreEqual(0, rola.uprFunkcjonalnoscRolis.Count);
            Assert.AreEqual(0, rola.DostepRolis.Count);
            Assert.IsFalse(rola.IsValid);
            Assert.AreEqual("Należy podać nazwę roli", rola.BrokenRulesCollection.GetFirstMessage("Nazwa").Description);
        }

        [TestMethod]
        public void NewRole_FunctionalityAddedToItsList_IsANewChildAndMakesTheRoleDirty()
        {
            uprRola rola = uprRola.New();

            uprFunkcjonalnoscRoli f = rola.uprFunkcjonalnoscRolis.AddNew();
            f.IdFunkcjonalnosci = 7;

            Assert.IsTrue(f.IsNew);
            Assert.IsTrue(f.IsChild);
            Assert.IsTrue(rola.uprFunkcjonalnoscRolis.IsDirty);
            Assert.IsTrue(rola.IsDirty);
        }

        [TestMethod]
        public void BuiltInAdministrator_DeletedThroughTheStaticDelete_IsRefused()
        {
            uprUzytkownik admin = uprUzytkownik.New();
            uprUzytkownik.IdUzytkownikaProperty.Load(admin, 1);

            var ex = Assert.ThrowsException<Csla.DataPortalException>(() => uprUzytkownik.Delete(admin));

            var refusal = ex.InnerException as LocalizationKeyException;
            Assert.IsNotNull(refusal, ex.ToString());
            Assert.AreSame(uprUzytkownik.lkNieMoznaUsunacAdministratora, refusal.LocalizationKey);
        }

        [TestMethod]
        public void ActionFactory_New_GivesANewActionDescribedByTheSchema()
        {
            var factory = new uprAkcjaFactory();

            IBusinessElement akcja = factory.New();

            Assert.IsInstanceOfType(akcja, typeof(uprAkcja));
            Assert.IsTrue(akcja.IsNew);
            Assert.IsFalse(akcja.IsEntityDirty());
            var table = (SELTENIX.Core.Interfaces.Schema.Table)factory.Schema;
            CollectionAssert.AreEqual(new[] { "IdAkcji", "Nazwa" }, table.Columns.Select(c => c.Name).ToArray());
            Assert.IsTrue(table.Details.Cast<SELTENIX.Core.Interfaces.Schema.Relationship>().Any(d => d.PropertyName == "InterKontekstAkcjas"));
        }

        [TestMethod]
        public void DataContextMapping_PairsAContextsSubcontextsWithTheirParentContext()
        {
            var model = new System.Data.Linq.Mapping.AttributeMappingSource().GetModel(typeof(SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext));

            var kontekst = model.GetMetaType(typeof(SELTENIX.ERP.Uprawnienia.BO.DAL.uprKontekst));
            var struktura = model.GetMetaType(typeof(SELTENIX.ERP.Uprawnienia.BO.DAL.uprStrukturaKontekstu));

            Assert.AreEqual("NadKontekst", kontekst.Associations.Single(a => a.ThisMember.Name == "StrukturaKontekstu1s").OtherMember.Name);
            Assert.AreEqual("StrukturaKontekstu1s", struktura.Associations.Single(a => a.ThisMember.Name == "NadKontekst").OtherMember.Name);
        }
    }
}
