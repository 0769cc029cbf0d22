/*
 * Calls each ToolRepository request once against the server URL and token given on the command
 * line, and prints the fields of each result. The calls run in a fixed order. The last one takes
 * its usage ID from the list that GetTools returned, so GetTools must run before it. Any exception
 * stops the run: it is logged and printed, and the exit code is 1. Too few arguments give 2, and a
 * full run gives 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrineNix.ToolBox.Model;
using BrineNix.ToolBox.Model.Entity;
using BrineNix.ToolBox.Model.Repository;

namespace ToolBoxExample
{
    /// <summary>
    /// Calls each request of ToolRepository in turn: ToolBoxExample.exe URL TOKEN KEYWORD ID
    /// </summary>
    class Program
    {
        static async Task<int> Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("usage: ToolBoxExample.exe URL TOKEN KEYWORD ID");
                return 2;
            }
            string url = args[0], token = args[1], keyword = args[2], id = args[3];
            try
            {
                var kit = await ToolRepository.GetAllTool(token, url);
                Console.WriteLine("GetAllTool: status {0}, info {1}, Is_developer {2}", kit.status, kit.info, kit.Is_developer);
                Console.WriteLine("  Tools: {0}\n  Developers: {1}\n  Recommends: {2}\n  Histories: {3}",
                    Names(kit.Tools), Names(kit.Developers), Names(kit.Recommends), Names(kit.Histories));
                // Notices may be null, like the tool lists passed to Names, and is then shown as
                // '-'.
                Console.WriteLine("  Notices: {0}", kit.Notices == null ? "-" : string.Join(", ", kit.Notices.Select(n => n.Ad_Name)));

                var own = await ToolRepository.GetTools(token, url);
                Console.WriteLine("GetTools: status {0}, info {1}, Tools: {2}", own.status, own.info, Names(own.Tools));

                var found = await ToolRepository.GetSearchTools(token, keyword, url);
                Console.WriteLine("GetSearchTools '{0}': status {1}, info {2}, Tools: {3}", found.Keyword, found.status, found.info, Names(found.Tools));

                var num = await ToolRepository.GetToolNum(token, url);
                // GetNewNum asks for the same new-tool count as GetToolNum, but its info holds the
                // number as text.
                var check = await ToolRepository.GetNewNum(token, url);
                Console.WriteLine("GetToolNum: status {0}, new tools {1}, message {2}; GetNewNum: status {3}, info {4}",
                    num.status, num.info, num.Message, check.status, check.info);

                // GetToolDetails is called with the tool ID only, without the token.
                var details = await ToolRepository.GetToolDetails(id, url);
                Console.WriteLine("GetToolDetails {0}: status {1}, info {2}, {3} {4} ({5}), {6}, by {7} on {8}, {9} downloads, {10}",
                    id, details.status, details.info, details.TID, details.Name, details.Category, details.Version,
                    details.UploadUser, details.UploadDate, details.DownNum, details.Size);

                var client = await ToolRepository.GetClientToken(token, url);
                Console.WriteLine("GetClientToken: status {0}, authCode {1}", client.status, client.authCode);

                var sent = await ToolRepository.SendError(token, "ToolBoxExample test report", url);
                Console.WriteLine("SendError: status {0}, authCode {1}, info {2}", sent.status, sent.authCode, sent.info);

                // Takes the UsingId of the owned tool whose TID, as text, equals the ID argument.
                // For ID "12" and an owned tool with TID 12 and UsingId 7, "7" is sent. A null
                // Tools list or no match falls back to 0, which is sent as "0".
                string usingId = (own.Tools?.FirstOrDefault(t => t.TID.ToString() == id)?.UsingId ?? 0).ToString();
                var use = await ToolRepository.GetErrorInfo(token, usingId, id, url);
                Console.WriteLine("GetErrorInfo: status {0}, ToolID {1}, info {2}", use.status, use.ToolID, use.info);
                return 0;
            }
            catch (Exception e)
            {
                // Logger writes the exception to the current day's log file under the current
                // directory before the short message goes to the console.
                Logger.Instance.Log(e);
                Console.WriteLine("failed: " + e.Message);
                return 1;
            }
        }

        /// <summary>
        /// Shows each tool as "TID Name", separated by commas, for example "5 Brush, 3 Pen". A null
        /// list gives "-" and an empty list gives an empty string.
        /// </summary>
        static string Names(List<Tool> tools)
        {
            return tools == null ? "-" : string.Join(", ", tools.Select(t => t.TID + " " + t.Name));
        }
    }
}
