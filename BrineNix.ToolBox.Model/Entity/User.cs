using System;
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Entity
{
    /// <summary>
    /// Signed-in account. ID is a Guid, while UnionId, Token and SSOToken are kept as opaque
    /// strings.
    /// </summary>
    public class User
    {

        /// <summary>
        /// Users ID
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// User Union Id
        /// </summary>
        public string UnionId { get; set; }

        /// <summary>
        /// Users Name
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// User Password
        /// </summary>
        public string Password { get; set; }
        public string UserNick { get; set; }
        public string HeaderUrl { get; set; }

        public string LoneConnAddr { get; set; }

        public string Token { get; set; }

        public string SSOToken { get; set; }
        /// <summary>
        /// Stays null until assigned, since no list is created here.
        /// </summary>
        public List<string> Limit { get; set; }
        public string Beta { get; set; }
    }
}
