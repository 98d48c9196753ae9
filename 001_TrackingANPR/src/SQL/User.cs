using System.Data;
using TGMTcs;

namespace TrackingANPR.SQL
{
    public class User
    {
        public int id;
        public string FullName;
        public string Password;

        /// <summary>
        /// Saves a new password for this user.
        /// </summary>
        public void ChangePassword(string newPassword)
        {
            TGMTsqlite.GetInstance().ExecuteNonQuery("UPDATE users SET password = ? WHERE id = ?", newPassword, id);
            Password = newPassword;
        }
    }

    public static class UserMgr
    {
        /// <summary>
        /// The user with that name and password, or null.
        /// </summary>
        public static User Login(string userName, string password)
        {
            DataTable table = TGMTsqlite.GetInstance().ExecuteQuery("SELECT * FROM users WHERE userName = ? AND password = ?", userName, password);
            if (table.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = table.Rows[0];
            return new User
            {
                id = System.Convert.ToInt32(row["id"]),
                FullName = (string)row["fullName"],
                Password = (string)row["password"]
            };
        }
    }
}
