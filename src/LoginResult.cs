using System;

namespace PRODIGY_Routine
{
    /// <summary>
    /// Object for retrieve loginResult data
    /// </summary>
    public class loginResult
    {
        /// <summary>
        /// Both parts are nullable, so a failed sign-in can carry a Token with only a Message and
        /// no User; check for null before reading either.
        /// </summary>
        public Token? Token { get; set; }
        public User? User { get; set; }
    }

    /// <summary>
    /// login info object
    /// </summary>
    public class Token
    {
        /// <summary>
        /// Sent with later requests until AccessTokenExpirationTime, after which RefreshToken is
        /// the one remaining value in this reply.
        /// </summary>
        public string AccessToken { get; set; }
        public DateTime AccessTokenExpirationTime { get; set; }
        public string RefreshToken { get; set; }
        /// <summary>
        /// Display user login info message
        /// </summary>
        public string? Message { get; set; }
    }

    /// <summary>
    /// user role object
    /// </summary>
    public class Role
    {
        public string Role_Id { get; set; }
        public string Role_Name { get; set; }
    }

    /// <summary>
    /// vendor data object
    /// </summary>
    public class Vendor
    {
        public string Vendor_Id { get; set; }
        public string Vendor_Name { get; set; }
        public string Vendor_Code { get; set; }
        public string Vendor_Email { get; set; }
        public string Currency_Code { get; set; }
    }

    /// <summary>
    /// user info object
    /// </summary>
    public class User
    {
        public string User_Id { get; set; }
        public string Created_By { get; set; }
        public string Deleted_By { get; set; }
        public string Modified_By { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// Holds whatever the sign-in reply sends back under this name, so this object should not
        /// be logged or written out as a whole.
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Status
        /// </summary>
        public bool Is_Active { get; set; }
        public string Locale { get; set; }
        public DateTime Created_At { get; set; }
        public DateTime? Modified_At { get; set; }
        public DateTime? Deleted_At { get; set; }
        public DateTime? Approved_At { get; set; }
        /// <summary>
        /// List of User login role
        /// </summary>
        public Role[] Roles { get; set; }
        /// <summary>
        /// Vendor data
        /// </summary>
        public Vendor Vendors { get; set; }
    }
}
