// Part of the stand-in servers in stubs/: listens on 127.0.0.1 and answers each connection on a
// task of its own until the listener is stopped.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Stubs
{
	internal static class LoopbackServer
	{
		public static TcpListener Start(int port, Action<NetworkStream> answer)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Task.Run(async () =>
			{
				while (true)
				{
					TcpClient client;
					try
					{
						client = await listener.AcceptTcpClientAsync();
					}
					catch (Exception)
					{
						return; // stopped
					}
					_ = Task.Run(() =>
					{
						using (client)
						{
							try
							{
								answer(client.GetStream());
							}
							catch (IOException)
							{
								// The caller went away.
							}
						}
					});
				}
			});
			return listener;
		}
	}
}
