/*
 * Adds two string properties, Typ and Podtyp, to wspElementKontaktuSimple; the shown constructors
 * and serialization neither fill nor write them.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
public partial class wspElementKontaktuSimple
{
private string _Typ;
public string Typ
{
	get { return _Typ; }
	set
	{
		_Typ = value;
	}
}

private string _Podtyp;
public string Podtyp
{
	get { return _Podtyp; }
	set
	{
		_Podtyp = value;
	}
}

}
}
