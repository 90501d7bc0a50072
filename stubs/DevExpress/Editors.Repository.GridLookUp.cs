// Stands in for DevExpress (v14.1) DevExpress.XtraEditors.Repository: the grid lookup's popup view (the
// grid view its rows are shown in).
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemGridLookUpEdit
    {
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
    }
}
