/*
 * Adds navigation to the element's stored columns: its group, its type, and the link rows that
 * attach it to other records through TableId and Id.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
 //# Additional CustomUsing
//# End( CustomUsing )
 //# Package
namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
public interface IbibElement:IbibElementDal
{
 //# ClassHeaderAdd
#region tomy
#endregion
    IbibGrupa bibGrupa{ get; set;}
    IbibTypElementu bibTypElementu{ get; set;}
    System.Collections.Generic.IList<IbibInterElementObiekt> bibInterElementObiekts{ get; set;}
 //# Table.InterfaceMembersAdd
 //# End( Table.InterfaceMembersAdd )
}
}
