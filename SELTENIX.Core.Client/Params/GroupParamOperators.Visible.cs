namespace SELTENIX.Core.Interfaces.Params
{
    public partial class ParamGroupElement
    {
        private bool visible = true;

        /// <summary>The group's node is shown in the parameters tree (a hidden group hides its children with it).</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }
    }
}
