// LAN host scanner (jogo.cs 퀮(), networkController): Start() probes the hosts, Update() is true when every probe
// has answered, ye lists the hosts that answered, then null. The probes go only to the loopback addresses of the
// setting GAME_LAN_HOSTS (comma list, default 127.0.0.1), never to the subnet yc.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace 쿇
{
	public class 쿤
	{
		public string yc;
		public int yf;
		public string[] ye = new string[1];
		List<KeyValuePair<string, Task<PingReply>>> probes;

		public void Start()
		{
			probes = new List<KeyValuePair<string, Task<PingReply>>>();
			string hosts = Environment.GetEnvironmentVariable("GAME_LAN_HOSTS");
			foreach (string host in (string.IsNullOrEmpty(hosts) ? "127.0.0.1" : hosts).Split(','))
			{
				IPAddress address;
				if (IPAddress.TryParse(host.Trim(), out address) && IPAddress.IsLoopback(address))
				{
					probes.Add(new KeyValuePair<string, Task<PingReply>>(address.ToString(), new Ping().SendPingAsync(address, 500)));
				}
			}
		}

		public bool Update()
		{
			if (probes == null)
			{
				return false;
			}
			List<string> found = new List<string>();
			foreach (KeyValuePair<string, Task<PingReply>> probe in probes)
			{
				if (!probe.Value.IsCompleted)
				{
					return false;
				}
				if (probe.Value.Status == TaskStatus.RanToCompletion && probe.Value.Result.Status == IPStatus.Success)
				{
					found.Add(probe.Key);
				}
			}
			found.Add(null);
			ye = found.ToArray();
			return true;
		}

		public void 쾺()
		{
			probes = null;
		}
	}
}
