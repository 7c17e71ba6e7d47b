/*
 * Checks that a sign made by the client's Tools passes the server's Common.CheckSign, inside a
 * request Web.Run builds from a query string; Tools.act is set before GetSign because the sign
 * covers the act.
 */
using Mivavik.WinPc;
using Util;
using Xunit;

namespace Mivavik.Tests
{
    /// <summary>
    /// Where the client meets Util: a request the client signs, checked by the server's guard.
    /// </summary>
    public class ClientTests
    {
        [Fact]
        public void ClientSign_PassesCheckSignAndIsFresh()
        {
            Tools.act = Tools.Act.Login.ToString();
            string sign = Tools.GetSign();
            Assert.Equal(sign, Tools.sign);
            string query = "act=Login&sign=" + sign + "&timestamp=" + Tools.timestamp;
            // OutTime is true for a stale timestamp, so false means fresh.
            Assert.Equal(new object[] { true, false }, Web.Run(query, () => new object[] {
                Common.CheckSign(), Common.OutTime(JobRequest.GetRequestString("timestamp")) }));
            Assert.False(Web.Run("act=Regist&sign=" + sign + "&timestamp=" + Tools.timestamp, () => Common.CheckSign()));
        }

        [Fact]
        public void ClientTimestamp_HeldElevenMinutesIsStale()
        {
            Tools.act = Tools.Act.Login.ToString();
            Tools.GetSign();
            // Subtracting 11 × 60 × 1000 = 660000 ms ages the timestamp by eleven minutes, past
            // the limit.
            string held = (long.Parse(Tools.timestamp) - 11 * 60 * 1000).ToString();
            Assert.True(Web.Run("timestamp=" + held, () => Common.OutTime(JobRequest.GetRequestString("timestamp"))));
        }
    }
}
