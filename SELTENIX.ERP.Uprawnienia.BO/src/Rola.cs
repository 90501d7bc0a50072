/*
 * Models a role's permissions as a two-level tree: Rola has tri-state allow and forbid flags and
 * owns an Akcje list of Akcja children, each with plain allow and forbid flags, and Role is a list
 * of Rola. Changes flow both ways. Setting a role flag pushes values down to its actions through
 * UstawZezwolono and UstawZabroniono. Changing an action flag calls the role's Aktualizuj, which
 * recomputes the role flags from all actions. Each object sets its aktualizacja flag while it
 * writes properties itself, so the change handlers don't bounce between parent and child.
 */
using System;
using Csla;
using SELTENIX.ERP.Uprawnienia.BO.DAL;
using Csla.Data;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Uprawnienia.BO
{
  [SerializableAttribute()]
  public class Rola : BusinessBase<Rola>
  {
    #region Property

    public static PropertyInfo<int> IdRoliProperty = RegisterProperty<int>(typeof(Rola), new PropertyInfo<int>("IdRoli"));

    public static PropertyInfo<string> NazwaProperty = RegisterProperty<string>(typeof(Rola), new PropertyInfo<string>("Nazwa"));

    public static PropertyInfo<System.Nullable<bool>> ZezwolonoProperty = RegisterProperty<System.Nullable<bool>>(typeof(Rola), new PropertyInfo<System.Nullable<bool>>("Zezwolono"));

    public static PropertyInfo<System.Nullable<bool>> ZabronionoProperty = RegisterProperty<System.Nullable<bool>>(typeof(Rola), new PropertyInfo<System.Nullable<bool>>("Zabroniono"));

    #endregion

    #region Business Properties

    public int IdRoli
    {
      get { return GetProperty(IdRoliProperty); }
      set { SetProperty(IdRoliProperty, value); }
    }
    public string Nazwa
    {
      get { return GetProperty(NazwaProperty); }
      set { SetProperty(NazwaProperty, value); }
    }
    public bool? Zezwolono
    {
      get { return GetProperty(ZezwolonoProperty); }
      set { SetProperty(ZezwolonoProperty, value); }
    }
    public bool? Zabroniono
    {
      get { return GetProperty(ZabronionoProperty); }
      set { SetProperty(ZabronionoProperty, value); }
    }
    public static PropertyInfo<Akcje> AkcjeProperty = RegisterProperty<Akcje>(typeof(Rola), new PropertyInfo<Akcje>("Akcje"));
    public Akcje Akcje
    {
      get { return GetProperty(AkcjeProperty); }
      set { SetProperty(AkcjeProperty, value); }
    }
    #endregion


    #region Factory Methods

    /// <summary>
    /// Public wrappers over the protected CSLA state markers, so loading code can flag a built role
    /// as an existing child.
    /// </summary>
    public void MarkAsChild()
    {
      base.MarkAsChild();
    }

    public void MarkOld()
    {
      base.MarkOld();
    }
    #endregion
    /// <summary>
    /// Re-entrancy guard shared by Aktualizuj and OnPropertyChanged; while it is true, changes to
    /// role flags skip their handling.
    /// </summary>
    bool aktualizacja = false;

    /// <summary>
    /// LoadProperty sets the values directly, and MarkOld plus MarkAsChild make the role an
    /// existing child rather than a new object. Both flags start false, not null.
    /// </summary>
    public Rola(int idRoli, string nazwaRoli)
    {
      LoadProperty<int>(IdRoliProperty, idRoli);
      LoadProperty<string>(NazwaProperty, nazwaRoli);
      LoadProperty<Akcje>(AkcjeProperty, Akcje.GetChild());
      LoadProperty<bool?>(ZezwolonoProperty, false);
      LoadProperty<bool?>(ZabronionoProperty, false);
      MarkOld();
      MarkAsChild();
    }

    /// <summary>
    /// Sets each role flag to true when every action has it, false when none has it, and null when
    /// only some do. Example: allow flags true and false with no forbid flags give Zezwolono null
    /// and Zabroniono false. With an empty Akcje list both "all" tests pass, but the later "none"
    /// tests reset both flags to false.
    /// </summary>
    internal void Aktualizuj()
    {
      if (this.aktualizacja)
        return;
      this.aktualizacja = true;
      bool wszystkoZezwolono = true, wszystkoZabroniono = true, zezwolono = false, zabroniono = false;
      foreach (BO.Akcja akcja in this.Akcje)
      {
        if (akcja.Zezwolono)
          zezwolono = akcja.Zezwolono;
        if (akcja.Zabroniono)
          zabroniono = akcja.Zabroniono;
        if (!akcja.Zezwolono)
          wszystkoZezwolono = false;
        if (!akcja.Zabroniono)
          wszystkoZabroniono = false;
      }
      // UstawZabroniono is called explicitly because the guard stops OnPropertyChanged from
      // pushing the new flag down. It also clears both flags on every action other than IdAkcji 1.
      if (wszystkoZezwolono)
      {
        this.Zezwolono = true;
        this.Zabroniono = false;
        UstawZabroniono();
      }
      if (wszystkoZabroniono)
      {
        this.Zabroniono = true;
        this.Zezwolono = false;
        UstawZezwolono();
      }
      if (!zezwolono)
        this.Zezwolono = false;
      if (!zabroniono)
        this.Zabroniono = false;
      // A mixed state becomes null, and DataPortal_Update then stores the role action by action.
      if (!wszystkoZezwolono && zezwolono)
        this.Zezwolono = null;
      if (!wszystkoZabroniono && zabroniono)
        this.Zabroniono = null;

      this.aktualizacja = false;
    }

    /// <summary>
    /// A non-null value set on a role flag is pushed to the actions. A true value also clears the
    /// opposite flag. Null only reports a mixed state, so it pushes nothing.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      if (this.aktualizacja)
        return;
      this.aktualizacja = true;
      switch (propertyName)
      {
        case "Zezwolono":
          if (Zezwolono != null)
          {
            UstawZezwolono();
            if (Zezwolono.Value)
            {
              this.Zabroniono = false;
              UstawZabroniono();
            }
          }
          break;
        case "Zabroniono":
          if (Zabroniono != null)
          {
            UstawZabroniono();
            if (Zabroniono.Value)
            {
              this.Zezwolono = false;
              UstawZezwolono();
            }
          }
          break;
      }

      this.aktualizacja = false;
    }


    /// <summary>
    /// Gives the role's allow flag to the action with IdAkcji 1 and clears both flags on every
    /// other action, so that one action holds a role-wide choice. It reads Zezwolono.Value, so
    /// callers first make the flag non-null.
    /// </summary>
    public void UstawZezwolono()
    {
      foreach (BO.Akcja akcja in this.Akcje)
      {
        if (akcja.IdAkcji == 1)
          akcja.UstawZezwolono(this.Zezwolono.Value);
        else
        {
          akcja.UstawZezwolono(false);
          akcja.UstawZabroniono(false);
        }
      }
    }
    public void UstawZabroniono()
    {
      foreach (BO.Akcja akcja in this.Akcje)
      {
        if (akcja.IdAkcji == 1)
          akcja.UstawZabroniono(this.Zabroniono.Value);
        else
        {
          akcja.UstawZezwolono(false);
          akcja.UstawZabroniono(false);
        }
      }
    }
  }

  [SerializableAttribute()]
  public class Role : BusinessListBase<Role, Rola>
  {
    public void MarkAsChild()
    {
      base.MarkAsChild();
    }

    /// <summary>
    /// Empty override: removing a role by index leaves the list unchanged.
    /// </summary>
    protected override void RemoveItem(int index)
    {
    }
  }
  [SerializableAttribute()]
  public class Akcja : BusinessBase<Akcja>
  {
    #region Property

    public static PropertyInfo<int> IdAkcjiProperty = RegisterProperty<int>(typeof(Akcja), new PropertyInfo<int>("IdAkcji"));

    public static PropertyInfo<string> NazwaProperty = RegisterProperty<string>(typeof(Akcja), new PropertyInfo<string>("Nazwa"));

    public static PropertyInfo<bool> ZezwolonoProperty = RegisterProperty<bool>(typeof(Akcja), new PropertyInfo<bool>("Zezwolono"));

    public static PropertyInfo<bool> ZabronionoProperty = RegisterProperty<bool>(typeof(Akcja), new PropertyInfo<bool>("Zabroniono"));

    #endregion

    #region Business Properties

    public int IdAkcji
    {
      get { return GetProperty(IdAkcjiProperty); }
      set { SetProperty(IdAkcjiProperty, value); }
    }
    public string Nazwa
    {
      get { return GetProperty(NazwaProperty); }
      set { SetProperty(NazwaProperty, value); }
    }
    /// <summary>
    /// Returns the localized name only on the client and only when Nazwa is set; otherwise it
    /// returns null.
    /// </summary>
    public string NazwaLokalizowana
    {
      get
      {
        if (Nazwa != null && Csla.ApplicationContext.ExecutionLocation == Csla.ApplicationContext.ExecutionLocations.Client)
          return Localizator.LocalizeString("PermissionAction", "", Nazwa);
        else
          return null;
      }
    }
    public bool Zezwolono
    {
      get { return GetProperty(ZezwolonoProperty); }
      set { SetProperty(ZezwolonoProperty, value); }
    }
    public bool Zabroniono
    {
      get { return GetProperty(ZabronionoProperty); }
      set { SetProperty(ZabronionoProperty, value); }
    }

    #endregion
    /// <summary>
    /// True while Rola writes this action's flags through UstawZezwolono or UstawZabroniono, or
    /// while the handler runs. During that time the handler skips the flag exclusion and the
    /// callback to the role.
    /// </summary>
    bool aktualizacja = false;
    /// <summary>
    /// Setting one flag true clears the other, then the grandparent Rola recomputes its flags. The
    /// parent chain is null-checked, so an action outside a role tree only applies the exclusion.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      if (propertyName == "Zezwolono" || propertyName == "Zabroniono")
      {
        if (this.aktualizacja) return;
        this.aktualizacja = true;
        if (propertyName == "Zezwolono" && this.Zezwolono)
          this.Zabroniono = false;
        if (propertyName == "Zabroniono" && this.Zabroniono)
          this.Zezwolono = false;
        if (this.Parent != null && ((Akcje)this.Parent).Parent != null)
        {
          ((Rola)((Akcje)this.Parent).Parent).Aktualizuj();
        }
        this.aktualizacja = false;
      }
    }

    internal void UstawZezwolono(bool p)
    {
      aktualizacja = true;
      this.Zezwolono = p;
      aktualizacja = false;
    }

    internal void UstawZabroniono(bool p)
    {
      aktualizacja = true;
      this.Zabroniono = p;
      aktualizacja = false;
    }

    #region Factory Methods

    internal void MarkAsChild()
    {
      base.MarkAsChild();
    }

    internal void MarkOld()
    {
      base.MarkOld();
    }
    #endregion

  }

  [SerializableAttribute()]
  public class Akcje : BusinessListBase<Akcje, Akcja>
  {
    public Akcje()
    { /* Require use of factory methods */ }

    /// <summary>
    /// Used by Rola's constructor to create its action list already marked as a child.
    /// </summary>
    internal static Akcje GetChild()
    {
      Akcje akcje = new Akcje();
      akcje.MarkAsChild();
      return akcje;
    }

    /// <summary>
    /// Re-exposes the base Parent publicly so Akcja can reach the owning Rola through the list.
    /// </summary>
    public new Csla.Core.IParent Parent
    {
      get { return base.Parent; }
    }
  }
}
