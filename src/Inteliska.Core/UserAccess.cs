namespace Inteliska.Core
{
    /// <summary>Who is signed in; set by the login.</summary>
    public static class UserAccess
    {
        public static string Username;
    }
}
