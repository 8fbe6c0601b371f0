/*
 * Entity for a named account group with a ParentId and the accounts that reference it.
 */
using System.Collections.Generic;

namespace Shopee.Data.Model
{
    public class AccountGroup
    {
        /// <summary>
        /// Starts Accounts as an empty set.
        /// </summary>
        public AccountGroup() {
            Accounts = new HashSet<Account>();
        }
        public int Id { get; set; }
        public string Name { get; set; }
        public int ParentId { get; set; }

        public virtual ICollection<Account> Accounts { get; set; }
    }
}
