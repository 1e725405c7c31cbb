// Stands in for the Java class co.garrotec.surge.player.SurgeRtspPlayer of the video player library (the player
// and decoder; nothing is decoded here). It keeps what is set on it. initiatePlaybackOf opens a TCP connection to
// the URL's host and port: when it connects, the delegate hears streamInitiated and streamStarted and the
// diagnostics delegate a frame rate of 0 (nothing is played); when it cannot, the delegate hears
// streamFailedToInitiate with DESTINATION_UNREACHABLE. When the started stream's connection closes at the other
// end, the delegate of the player still playing it hears streamTimedOut. stop closes the connection.
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace JavaSide.Surge
{
    public sealed class SurgeRtspPlayerClass : JavaClass
    {
        public const string JavaName = "co/garrotec/surge/player/SurgeRtspPlayer";

        public SurgeRtspPlayerClass() : base(JavaName, () => new SurgeRtspPlayer()) { }
    }

    public sealed class SurgeRtspPlayer : JavaObject
    {
        private const int RtspPort = 554;
        private TcpClient connection;

        public SurgeRtspPlayer() : base(SurgeRtspPlayerClass.JavaName) { }

        public override object Call(string member, object[] args)
        {
            var name = JavaVM.Member(member).Name;
            switch (name)
            {
                case "initiatePlaybackOf":
                    Initiate((string)args[0]);
                    return null;
                case "stop":
                    Close(null);
                    return null;
            }
            if (name.StartsWith("set") && args.Length == 1)
            {
                lock (Fields)
                    Fields[Property(name.Substring(3))] = args[0];
                return null;
            }
            var key = name.StartsWith("get") ? Property(name.Substring(3)) : name.StartsWith("is") ? Property(name.Substring(2)) : name;
            lock (Fields)
                if (args.Length == 0 && (key != name || Fields.ContainsKey(key)))
                    return Fields.TryGetValue(key, out var value) ? value : member[^1] switch { 'Z' => false, 'I' => 0, 'J' => 0L, _ => null };
            return base.Call(member, args);
        }

        private static string Property(string name) => char.ToLowerInvariant(name[0]) + name.Substring(1);

        private void Initiate(string url)
        {
            var uri = new Uri(url);
            var client = new TcpClient();
            Close(client);
            Task.Run(async () =>
            {
                try
                {
                    await client.ConnectAsync(uri.Host, uri.Port < 0 ? RtspPort : uri.Port);
                }
                catch (SocketException)
                {
                    if (IsCurrent(client))
                        Tell("delegate", "streamFailedToInitiate.(Lco/garrotec/surge/player/RtspErrorCode;)V",
                            ((JavaEnumClass)JavaVM.Class("co/garrotec/surge/player/RtspErrorCode")).Constant("DESTINATION_UNREACHABLE"));
                    return;
                }
                if (!IsCurrent(client))
                    return;
                Tell("delegate", "streamInitiated.()V");
                Tell("delegate", "streamStarted.()V");
                Tell("diagnosticsDelegate", "rtspPlayerDidObservePlaybackFrameRate.(I)V", 0);
                try
                {
                    while (await client.GetStream().ReadAsync(new byte[1]) > 0) { }
                }
                catch (Exception e) when (e is IOException or ObjectDisposedException) { }
                if (IsCurrent(client))
                    Tell("delegate", "streamTimedOut.()V");
            });
        }

        /// <summary>Closes the current connection and puts the next one (or none) in its place.</summary>
        private void Close(TcpClient next)
        {
            TcpClient previous;
            lock (Fields)
                (previous, connection) = (connection, next);
            previous?.Dispose();
        }

        private bool IsCurrent(TcpClient client)
        {
            lock (Fields)
                return connection == client;
        }

        private void Tell(string field, string member, params object[] args)
        {
            object listener;
            lock (Fields)
                Fields.TryGetValue(field, out listener);
            if (listener != null)
                JavaVM.Call(listener, member, args);
        }
    }
}
