/*
 * Checks outside connectivity by sending one ping to a fixed public host and treating only an
 * IPStatus.Success reply as connected.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace reportsDesktop
{
    class NetConnectState
    {
        /// <summary>
        /// 测试外网连接，这样子，只判断了是否连通外网，对于预警来讲略显单薄了
        /// </summary>
        /// <returns></returns>
        public bool ConnectTest() { // ping www.baidu.com
            using (Ping ping = new Ping())
            try
            {
                PingReply result = ping.Send("www.baidu.com");
                if (result.Status == IPStatus.Success)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // Send throws on failures such as an unresolvable host; those also read as not
                // connected instead of propagating.
                return false;
            }
        }
    }
}
