extern alias BCryptNet;

namespace MyAdmin.Classes
{
    /// <summary>
    /// The BCrypt calls of the forms (HashPassword, GenerateSalt) and the login's Verify; the
    /// hashing is done by the BCrypt.Net-Next package.
    /// </summary>
    public static class BCrypt
    {
        public static string GenerateSalt(int workFactor)
        {
            return BCryptNet::BCrypt.Net.BCrypt.GenerateSalt(workFactor);
        }

        public static string HashPassword(string password, string salt)
        {
            return BCryptNet::BCrypt.Net.BCrypt.HashPassword(password, salt);
        }

        public static bool Verify(string password, string hash)
        {
            return BCryptNet::BCrypt.Net.BCrypt.Verify(password, hash);
        }
    }
}
