/*
 * Declares an element's stored columns: a read-only long key plus settable type, creation time,
 * naming, thumbnail bytes and description.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
 //# Additional CustomUsing
//# End( CustomUsing )
 //# Package
namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
public interface IbibElementDal
{
 //# ClassHeaderAdd
#region 
#endregion
     long IdElementu { get; }  
     /// <summary>
     /// This is a required int, while IdGrupy below is nullable, so an element always has a type
     /// but may have no group.
     /// </summary>
     int IdTypuElementu { get; set; } 
     System.DateTime DataUtworzenia { get; set; } 
     string Nazwa { get; set; } 
     byte[] Miniatura { get; set; } 
     string RozszerzeniePliku { get; set; } 
     string Opis { get; set; } 
     System.Nullable<int> IdGrupy { get; set; } 
 //# Table.IbibElement.InterfaceMembersAdd
 //# End( Table.IbibElement.InterfaceMembersAdd )
}
}
