// Stand-in for Microsoft SQL Server (which can't be had here): the transport layer. TDS packets
// travel either straight over TCP (RawPipe) or, under MultipleActiveResultSets=True, inside the
// sessions of the Session Multiplex Protocol [MC-SMP] (SmpMux + SmpSession).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;

namespace SqlServerStandIn
{
    /// <summary>One stream of whole TDS packets (8-byte header + body) in each direction.</summary>
    internal abstract class PacketPipe
    {
        /// <summary>The next TDS packet, or null when the peer has gone.</summary>
        public abstract Task<byte[]> ReadPacketAsync();

        public abstract Task WritePacketAsync(byte[] packet);

        internal static async Task<bool> ReadExactAsync(Stream stream, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = await stream.ReadAsync(buffer, offset, count);
                if (n <= 0)
                {
                    return false;
                }
                offset += n;
                count -= n;
            }
            return true;
        }
    }

    /// <summary>TDS straight over the TCP stream (no MARS).</summary>
    internal sealed class RawPipe : PacketPipe
    {
        private readonly Stream _stream;

        /// <summary>A first header byte already read from the stream (while probing for SMP), or -1.</summary>
        public int Pushback = -1;

        public RawPipe(Stream stream)
        {
            _stream = stream;
        }

        public override async Task<byte[]> ReadPacketAsync()
        {
            byte[] header = new byte[8];
            int start = 0;
            if (Pushback >= 0)
            {
                header[0] = (byte)Pushback;
                Pushback = -1;
                start = 1;
            }
            if (!await ReadExactAsync(_stream, header, start, 8 - start))
            {
                return null;
            }
            int length = header[2] << 8 | header[3];
            if (length < 8)
            {
                throw new InvalidDataException("bad TDS packet length " + length);
            }
            byte[] packet = new byte[length];
            Buffer.BlockCopy(header, 0, packet, 0, 8);
            return await ReadExactAsync(_stream, packet, 8, length - 8) ? packet : null;
        }

        public override async Task WritePacketAsync(byte[] packet)
        {
            await _stream.WriteAsync(packet, 0, packet.Length);
        }
    }

    /// <summary>
    /// The SMP demultiplexer of one TCP connection. Header (16 bytes, little-endian): SMID 0x53, FLAGS
    /// (SYN 1, ACK 2, FIN 4, DATA 8), SID, LENGTH (incl. header), SEQNUM, WNDW. Every DATA packet that
    /// arrives is acknowledged at once with a generous window, since received data is queued here
    /// without limit; our own DATA packets wait for the peer's window.
    /// </summary>
    internal sealed class SmpMux
    {
        public const byte Syn = 1, Ack = 2, Fin = 4, Data = 8;

        private readonly Stream _stream;
        private readonly SemaphoreSlim _writeLock = new SemaphoreSlim(1, 1);
        private readonly Dictionary<ushort, SmpSession> _sessions = new Dictionary<ushort, SmpSession>();
        private readonly Func<SmpSession, Task> _runSession;

        public SmpMux(Stream stream, Func<SmpSession, Task> runSession)
        {
            _stream = stream;
            _runSession = runSession;
        }

        /// <summary>Reads SMP packets until the connection ends; the first byte (0x53) was already read.</summary>
        public async Task RunAsync()
        {
            byte[] header = new byte[16];
            header[0] = 0x53;
            int start = 1;
            try
            {
                while (await PacketPipe.ReadExactAsync(_stream, header, start, 16 - start))
                {
                    start = 0;
                    if (header[0] != 0x53)
                    {
                        throw new InvalidDataException("bad SMP header");
                    }
                    byte flags = header[1];
                    ushort sid = BitConverter.ToUInt16(header, 2);
                    int length = (int)BitConverter.ToUInt32(header, 4);
                    uint window = BitConverter.ToUInt32(header, 12);
                    byte[] payload = new byte[Math.Max(0, length - 16)];
                    if (!await PacketPipe.ReadExactAsync(_stream, payload, 0, payload.Length))
                    {
                        break;
                    }
                    SmpSession session;
                    _sessions.TryGetValue(sid, out session);
                    if (flags == Syn && session == null)
                    {
                        session = new SmpSession(this, sid, window);
                        _sessions[sid] = session;
                        _ = Task.Run(() => _runSession(session));
                    }
                    else if (session == null)
                    {
                        continue;
                    }
                    else if (flags == Data)
                    {
                        uint ourWindow = session.Deliver(payload, window);
                        await SendAsync(Ack, sid, session.SendSeq, ourWindow, null);
                    }
                    else if (flags == Ack)
                    {
                        session.UpdateWindow(window);
                    }
                    else if (flags == Fin)
                    {
                        _sessions.Remove(sid);
                        session.Close();
                        await SendAsync(Fin, sid, session.SendSeq, session.OurWindow, null);
                    }
                }
            }
            finally
            {
                foreach (SmpSession s in _sessions.Values)
                {
                    s.Close();
                }
                _sessions.Clear();
            }
        }

        internal async Task SendAsync(byte flags, ushort sid, uint seq, uint window, byte[] payload)
        {
            int length = 16 + (payload == null ? 0 : payload.Length);
            byte[] packet = new byte[length];
            packet[0] = 0x53;
            packet[1] = flags;
            BitConverter.GetBytes(sid).CopyTo(packet, 2);
            BitConverter.GetBytes((uint)length).CopyTo(packet, 4);
            BitConverter.GetBytes(seq).CopyTo(packet, 8);
            BitConverter.GetBytes(window).CopyTo(packet, 12);
            if (payload != null)
            {
                Buffer.BlockCopy(payload, 0, packet, 16, payload.Length);
            }
            await _writeLock.WaitAsync();
            try
            {
                await _stream.WriteAsync(packet, 0, packet.Length);
            }
            finally
            {
                _writeLock.Release();
            }
        }
    }

    /// <summary>One SMP session: a TDS packet pipe of its own with its own PostgreSQL connection.</summary>
    internal sealed class SmpSession : PacketPipe
    {
        private const uint Slack = 16;
        private readonly SmpMux _mux;
        private readonly ushort _sid;
        private readonly Channel<byte[]> _inbox = Channel.CreateUnbounded<byte[]>();
        private readonly object _sync = new object();
        private TaskCompletionSource<bool> _windowChanged = NewSignal();
        private byte[] _chunk = Array.Empty<byte>();
        private int _chunkPos;
        private uint _peerWindow;
        private uint _received;

        public uint SendSeq { get; private set; }

        public uint OurWindow => _received + Slack;

        public SmpSession(SmpMux mux, ushort sid, uint peerWindow)
        {
            _mux = mux;
            _sid = sid;
            _peerWindow = peerWindow;
        }

        private static TaskCompletionSource<bool> NewSignal() => new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

        /// <summary>Queues a DATA payload; returns the window to advertise back.</summary>
        public uint Deliver(byte[] payload, uint peerWindow)
        {
            _inbox.Writer.TryWrite(payload);
            UpdateWindow(peerWindow);
            _received++;
            return OurWindow;
        }

        public void UpdateWindow(uint peerWindow)
        {
            TaskCompletionSource<bool> signal;
            lock (_sync)
            {
                _peerWindow = peerWindow;
                signal = _windowChanged;
                _windowChanged = NewSignal();
            }
            signal.TrySetResult(true);
        }

        public void Close()
        {
            _inbox.Writer.TryComplete();
            UpdateWindow(uint.MaxValue);
        }

        private async Task<bool> ReadExactAsync(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                if (_chunkPos == _chunk.Length)
                {
                    if (!await _inbox.Reader.WaitToReadAsync() || !_inbox.Reader.TryRead(out _chunk))
                    {
                        _chunk = Array.Empty<byte>();
                        _chunkPos = 0;
                        return false;
                    }
                    _chunkPos = 0;
                    continue;
                }
                int n = Math.Min(count, _chunk.Length - _chunkPos);
                Buffer.BlockCopy(_chunk, _chunkPos, buffer, offset, n);
                _chunkPos += n;
                offset += n;
                count -= n;
            }
            return true;
        }

        public override async Task<byte[]> ReadPacketAsync()
        {
            byte[] header = new byte[8];
            if (!await ReadExactAsync(header, 0, 8))
            {
                return null;
            }
            int length = header[2] << 8 | header[3];
            byte[] packet = new byte[Math.Max(8, length)];
            Buffer.BlockCopy(header, 0, packet, 0, 8);
            return await ReadExactAsync(packet, 8, packet.Length - 8) ? packet : null;
        }

        public override async Task WritePacketAsync(byte[] packet)
        {
            while (true)
            {
                Task wait;
                lock (_sync)
                {
                    // Like SqlClient's own sender, only sequence numbers below the peer's window go out.
                    if (SendSeq + 1 < _peerWindow)
                    {
                        SendSeq++;
                        break;
                    }
                    wait = _windowChanged.Task;
                }
                await wait;
            }
            await _mux.SendAsync(SmpMux.Data, _sid, SendSeq, OurWindow, packet);
        }
    }
}
