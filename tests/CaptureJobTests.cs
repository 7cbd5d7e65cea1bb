using System.IO;
using Android.App;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using Xunit;

namespace QuasaRio.Tests
{
    [Collection("App")]
    public class CaptureJobTests
    {
        private readonly AppHost app;

        public CaptureJobTests(AppHost app)
        {
            this.app = app;
        }

        [Fact]
        public void Explore()
        {
            var log = new System.Text.StringBuilder();
            var s = app.LoginAsDemo(); log.AppendLine(s);
            if (!DataAccess.Exists(typeof(CsProduct), "ean = '4012345000016'"))
                DataAccess.Insert(new CsProduct { WsId = "jc-1", ArticleNo = "JC-1", Ean = "4012345000016", Text1 = "Capture test article", QuantityUnit = "PCS" });
            s = app.Do("tap " + AppHost.Number(s, "Erfassung")); log.AppendLine(s);
            s = app.Do("scan 4012345000016"); log.AppendLine(s);
            s = app.Do("answer Ja"); log.AppendLine(s);
            s = app.Do("type " + AppHost.Number(s, "] edit", 1) + " 3"); log.AppendLine(s);
            s = app.Do("key enter"); log.AppendLine(s);
            log.AppendLine("ITEMS " + DataAccess.GetAll<CsInventoryItem>("").Count);
            log.AppendLine("CRASH " + HostConsole.Crashed); File.WriteAllText("/tmp/jc/explore.txt", log.ToString());
        }
    }
}
