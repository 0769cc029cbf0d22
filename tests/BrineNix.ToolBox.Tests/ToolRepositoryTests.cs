/*
 * Checks each ToolRepository request against a RecordingServer. The server answers with a fixed
 * JSON text and records the request path and form fields. Each test asserts the path under
 * /AbblTool/, the posted fields, and how the reply fills the result object. The last test uses an
 * address with no server started and expects the failures back as status false with a message.
 */
using System.Linq;
using System.Threading.Tasks;
using BrineNix.ToolBox.Model.Repository;
using Xunit;

namespace BrineNix.ToolBox.Tests
{
    public class ToolRepositoryTests
    {
        [Fact]
        public async Task GetAllTool_PostsToken_FillsKitWithListsNewestFirst()
        {
            // The JSON uses single quotes. The Log, Developer and Recommend lists arrive in no
            // particular order.
            using (var server = new RecordingServer("{'status':true,'Is_developer':1,'Tools':[{'TID':5,'Name':'Brush'}]," +
                "'Log':[{'TID':2},{'TID':9}],'Developer':[{'TID':1},{'TID':3}],'Recommend':[{'TID':4},{'TID':7},{'TID':6}]," +
                "'Notice':[{'Ad_Name':'Sale','url':'http://n/'}]}"))
            {
                // The space in the token shows that it survives form encoding and decoding.
                var kit = await ToolRepository.GetAllTool("tk 1", server.Url);

                Assert.Equal("/AbblTool/Client/GetAllTool", server.Path);
                Assert.Equal("tk 1", server.Form["token"]);
                Assert.True(kit.status);
                Assert.Equal(1, kit.Is_developer);
                Assert.Equal("Brush", kit.Tools.Single().Name);
                Assert.Equal("Sale", kit.Notices.Single().Ad_Name);
                // Each of the three lists comes back ordered by TID from high to low, not simply
                // reversed: Recommend 4, 7, 6 becomes 7, 6, 4.
                Assert.Equal(new[] { 9, 2 }, kit.Histories.Select(t => t.TID));
                Assert.Equal(new[] { 3, 1 }, kit.Developers.Select(t => t.TID));
                Assert.Equal(new[] { 7, 6, 4 }, kit.Recommends.Select(t => t.TID));
            }
        }

        [Fact]
        public async Task GetAllTool_Refused_GivesInfoAndIsDeveloper()
        {
            // A refused reply still fills info and Is_developer. Tools stays null because the
            // reply has no list.
            using (var server = new RecordingServer("{'status':false,'info':'bad token','Is_developer':1}"))
            {
                var kit = await ToolRepository.GetAllTool("x", server.Url);

                Assert.False(kit.status);
                Assert.Equal("bad token", kit.info);
                Assert.Equal(1, kit.Is_developer);
                Assert.Null(kit.Tools);
            }
        }

        [Fact]
        public async Task GetTools_PostsToken_GivesOwnTools()
        {
            using (var server = new RecordingServer("{'status':true,'Tools':[{'TID':3,'Name':'Pen'}]}"))
            {
                var kit = await ToolRepository.GetTools("tk", server.Url);

                Assert.Equal("/AbblTool/Client/Personinfo", server.Path);
                Assert.Equal("tk", server.Form["token"]);
                Assert.True(kit.status);
                Assert.Equal("Pen", kit.Tools.Single().Name);
            }
        }

        [Fact]
        public async Task GetSearchTools_PostsTokenAndKeyword_CarriesKeywordAndTools()
        {
            using (var server = new RecordingServer("{'status':true,'Tools':[{'TID':8,'Name':'Paint brush'}]}"))
            {
                // The Chinese text and the space check that UTF-8 form encoding round-trips. The
                // result's Keyword is the one sent, since the reply carries none.
                var result = await ToolRepository.GetSearchTools("tk", "画笔 brush", server.Url);

                Assert.Equal("/AbblTool/Client/SearchTool", server.Path);
                Assert.Equal("tk", server.Form["token"]);
                Assert.Equal("画笔 brush", server.Form["keyword"]);
                Assert.Equal("画笔 brush", result.Keyword);
                Assert.Equal(8, result.Tools.Single().TID);
            }
        }

        [Fact]
        public async Task GetToolNumAndGetNewNum_ReadNumNewTool()
        {
            // One reply serves both calls. GetToolNum keeps info as the number 4, and GetNewNum
            // keeps it as the text "4". The second call's path is not checked.
            using (var server = new RecordingServer("{'status':true,'info':4}"))
            {
                var num = await ToolRepository.GetToolNum("tk", server.Url);
                Assert.Equal("/AbblTool/Client/NumNewTool", server.Path);
                Assert.Equal("tk", server.Form["token"]);
                Assert.True(num.status);
                Assert.Equal(4, num.info);

                var check = await ToolRepository.GetNewNum("tk", server.Url);
                Assert.Equal("tk", server.Form["token"]);
                Assert.Equal("4", check.info);
            }
        }

        [Fact]
        public async Task GetToolDetails_PostsId_CopiesToolFields()
        {
            // The fields sit in a nested Tool object and end up directly on the result. UploadDate
            // stays the text it was given.
            using (var server = new RecordingServer("{'status':true,'Tool':{'TID':12,'Name':'Brush','Version':'1.2','UploadDate':'2026-01-02'," +
                "'UploadUser':'ann','DownUrl':'http://d/12.zip','DownNum':30,'Image_500_W':'a','Image_200_W':'b','Image_70_H':'c'," +
                "'ExtraData':'x','ReleaseNotes':'fixes','Size':'2MB','Instruction':'use it','Category':'Paint'}}"))
            {
                var d = await ToolRepository.GetToolDetails("12", server.Url);

                Assert.Equal("/AbblTool/Client/IndexTool", server.Path);
                Assert.Equal("12", server.Form["id"]);
                Assert.True(d.status);
                Assert.Equal(new object[] { 12, "Brush", "1.2", "2026-01-02", "ann", "http://d/12.zip", 30, "a", "b", "c", "x", "fixes", "2MB", "use it", "Paint" },
                    new object[] { d.TID, d.Name, d.Version, d.UploadDate, d.UploadUser, d.DownUrl, d.DownNum, d.Image_500_W, d.Image_200_W, d.Image_70_H, d.ExtraData, d.ReleaseNotes, d.Size, d.Instruction, d.Category });
            }
        }

        [Fact]
        public async Task GetClientToken_GivesStatusAndAuthCode()
        {
            using (var server = new RecordingServer("{'status':true,'authCode':'A-77'}"))
            {
                var result = await ToolRepository.GetClientToken("tk", server.Url);

                Assert.Equal("/AbblTool/Client/Apply", server.Path);
                Assert.Equal("tk", server.Form["token"]);
                Assert.True(result.status);
                Assert.Equal("A-77", result.authCode);
            }
        }

        [Fact]
        public async Task SendError_PostsTokenAndMsg_GivesAuthCode()
        {
            using (var server = new RecordingServer("{'status':true,'authCode':'3'}"))
            {
                // The '&' and spaces must be URL-encoded; otherwise the form would split the
                // message into a second field.
                var result = await ToolRepository.SendError("tk", "boom & more", server.Url);

                Assert.Equal("/AbblTool/Debug/ErrorReport", server.Path);
                Assert.Equal("boom & more", server.Form["msg"]);
                Assert.Equal("tk", server.Form["token"]);
                Assert.True(result.status);
                Assert.Equal("3", result.authCode);
            }
        }

        [Fact]
        public async Task GetErrorInfo_PostsTokenCidTid_GivesReply()
        {
            // A reply with status false still fills ToolID, info and ext, so a refusal is read as
            // data rather than raised.
            using (var server = new RecordingServer("{'status':false,'ToolID':5,'info':'not yours','ext':'free'}"))
            {
                var result = await ToolRepository.GetErrorInfo("tk", "40", "5", server.Url);

                Assert.Equal("/AbblTool/Debug/AgentReport", server.Path);
                // The usage ID is posted as cid and the tool ID as tid, both as text.
                Assert.Equal(new[] { "tk", "40", "5" }, new[] { server.Form["token"], server.Form["cid"], server.Form["tid"] });
                Assert.False(result.status);
                Assert.Equal(5, result.ToolID);
                Assert.Equal("not yours", result.info);
                Assert.Equal("free", result.ext);
            }
        }

        [Fact]
        public async Task UnreachableServer_GivesStatusFalseAndMessage()
        {
            // The test expects no server to answer at this address, so every request fails to
            // connect.
            string url = RecordingServer.FreeUrl();

            var kit = await ToolRepository.GetTools("tk", url);
            var sent = await ToolRepository.SendError("tk", "m", url);
            var code = await ToolRepository.GetErrorInfo("tk", "1", "2", url);

            // Each of the three result types reports the failure as status false with a non-empty
            // info, instead of throwing.
            Assert.False(kit.status);
            Assert.False(string.IsNullOrEmpty(kit.info));
            Assert.False(sent.status);
            Assert.False(string.IsNullOrEmpty(sent.info));
            Assert.False(code.status);
            Assert.False(string.IsNullOrEmpty(code.info));
        }
    }
}
