using System;
using System.Threading;
using System.Threading.Tasks;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.Webservice
{
    /// <summary>
    /// Tests a connection (webservice, HTTP or FTP) again and again until it is available or the
    /// wait is aborted (by the user through the waiting cursor's buttons or by the caller).
    /// </summary>
    public class WaitForConnection
    {
        public enum WaitForConnectionResult
        {
            OK,
            Connected = OK,
            Cancel,
            Ignore,
        }

        /// <summary>
        /// Result of the most recent wait; the main action list resets it to null when it starts.
        /// </summary>
        public static WaitForConnectionResult? LastWaitForConnectionResult;

        private const int RetryIntervalMilliseconds = 1000;

        private readonly bool testOnlyOnce;
        private readonly EConnectionType connectionType;
        private volatile bool aborted;
        private WaitForConnectionResult abortResult;

        /// <summary>
        /// Error that ended the wait because retrying cannot help (e.g. invalid host settings).
        /// </summary>
        public Exception Error { get; private set; }

        public WaitForConnection(EConnectionType connectionType) : this(false, connectionType)
        {
        }

        /// <param name="testOnlyOnce">Tests once without waiting; no connection gives Cancel.</param>
        public WaitForConnection(bool testOnlyOnce, EConnectionType connectionType)
        {
            this.testOnlyOnce = testOnlyOnce;
            this.connectionType = connectionType;
        }

        public Task<WaitForConnectionResult> Execute()
        {
            return Task.Run(() =>
            {
                while (!aborted)
                {
                    try
                    {
                        Test();
                        return WaitForConnectionResult.OK;
                    }
                    catch (ZalraRixException ex)
                    {
                        Error = ex;
                        return WaitForConnectionResult.Cancel;
                    }
                    catch (Exception)
                    {
                        if (testOnlyOnce)
                        {
                            return WaitForConnectionResult.Cancel;
                        }
                    }

                    for (int i = 0; i < RetryIntervalMilliseconds / 100 && !aborted; i++)
                    {
                        Thread.Sleep(100);
                    }
                }

                return abortResult;
            });
        }

        /// <summary>
        /// Ends the wait: with ignore the caller goes on without a connection (Ignore), otherwise
        /// it cancels (Cancel).
        /// </summary>
        public void Abort(bool ignore = false)
        {
            abortResult = ignore ? WaitForConnectionResult.Ignore : WaitForConnectionResult.Cancel;
            aborted = true;
        }

        private void Test()
        {
            switch (connectionType)
            {
                case EConnectionType.HttpConnection:
                    SmartUtilWs.TestHttpConnection();
                    break;
                case EConnectionType.FtpConnection:
                    SmartUtilFtp.TestFtpConnection();
                    break;
                default:
                    SmartUtilWs.TestWsConnection(SmartUtil.ProjectConfig.Webservice);
                    break;
            }
        }
    }
}
