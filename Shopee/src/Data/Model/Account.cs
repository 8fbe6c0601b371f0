/*
 * Entity for an account with credentials, a type, a group link through AccountGroupId and its
 * UGood records.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
namespace Shopee.Data.Model
{
    public class Account
    {
        /// <summary>
        /// Starts UGoods empty so a new Account can be added to without a null check.
        /// </summary>
        public Account() {
            UGoods = new HashSet<UGood>();
        }

        public int Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Type { get; set; }

        public int AccountGroupId { get; set; }
        public AccountGroup AccountGroup { get; set; }

        public virtual ICollection<UGood> UGoods { get; set; }
    }
}
