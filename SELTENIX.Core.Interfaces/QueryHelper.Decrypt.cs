// STAND-IN that ALWAYS REFUSES. It stands in for the product's hidden condition
// QueryHelper.GetDecryptWherePart(): the SQL condition that lets a user log in with a service code
// (computed from the user's dates) instead of the password. The real condition is kept hidden by the
// product and given nowhere in the tree; it is not guessed, decoded or rebuilt here. This stand-in
// returns a condition that never holds ("1=0"), so the service-code branch of the login queries
// (073's getUserAndPrivQueryNew, 076's service-token query) matches no row: only the password
// (HasloHash) branch logs in, and the service token ends in its own "Nieprawidłowy użytkownik".
namespace SELTENIX.Core.Interfaces
{
    public static partial class QueryHelper
    {
        /// <summary>The service-code login condition: here one that never holds (see the top of the file).</summary>
        public static string GetDecryptWherePart()
        {
            return "1=0";
        }
    }
}
