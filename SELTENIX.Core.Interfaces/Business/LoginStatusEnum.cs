namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Result of checking a user's login and password (CheckUserCommand) or of finding the user.
    /// </summary>
    public enum LoginStatusEnum
    {
        Invalid,
        UserOK,
        UserAdmin,
        UserWithoutPrivilages,
        WrongLoginOrPassword,
        UserExistsDb,
        UserExistsActiveDirectory,
    }
}
