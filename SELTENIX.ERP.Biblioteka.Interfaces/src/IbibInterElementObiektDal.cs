/*
 * Declares one link row: a read-only long key, the IdElementu of the element it belongs to, and
 * TableId together with Id naming the other record.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
 //# Additional CustomUsing
//# End( CustomUsing )
 //# Package
namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
public interface IbibInterElementObiektDal
{
 //# ClassHeaderAdd
#region 
#endregion
     long IdPk { get; }  
     long TableId { get; set; } 
     long Id { get; set; } 
     long IdElementu { get; set; } 
 //# Table.IbibInterElementObiekt.InterfaceMembersAdd
 //# End( Table.IbibInterElementObiekt.InterfaceMembersAdd )
}
}
