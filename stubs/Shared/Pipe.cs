// Part of the stand-ins in stubs/ (see README): the helper's side of the named-pipe protocol that
// the clients PDFProcessor and PDF2Excel speak. A frame is a 4-byte length and then the payload; a
// request is the function tag, the interface id and the member id, then the arguments; an answer is
// FuncReturn, a status and the results. Integers, doubles and bools are little-endian (a bool is one
// byte), a string is its UTF-16 length in characters and then its bytes, an array its count and then
// its items.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;

namespace Stubs
{
    /// <summary>A status that ends the call: it is answered as FuncReturn with this code.</summary>
    internal sealed class Failure : Exception
    {
        public readonly int Code;

        public Failure(int code)
        {
            Code = code;
        }
    }

    /// <summary>A request read from the pipe, and its arguments in the order they were sent.</summary>
    internal sealed class Frame
    {
        private readonly byte[] data;
        private int offset;

        public Frame(byte[] data)
        {
            this.data = data;
        }

        public uint UInt() { uint v = BitConverter.ToUInt32(data, offset); offset += 4; return v; }
        public int Int() { int v = BitConverter.ToInt32(data, offset); offset += 4; return v; }
        public bool Bool() { return data[offset++] != 0; }
        public double Double() { double v = BitConverter.ToDouble(data, offset); offset += 8; return v; }

        public string String()
        {
            int length = Int();
            string v = Encoding.Unicode.GetString(data, offset, length * 2);
            offset += length * 2;
            return v;
        }

        public byte[] Bytes()
        {
            byte[] v = new byte[Int()];
            Buffer.BlockCopy(data, offset, v, 0, v.Length);
            offset += v.Length;
            return v;
        }

        public string[] Strings()
        {
            string[] v = new string[Int()];
            for (int i = 0; i < v.Length; i++) v[i] = String();
            return v;
        }

        public byte[][] BytesArray()
        {
            byte[][] v = new byte[Int()][];
            for (int i = 0; i < v.Length; i++) v[i] = Bytes();
            return v;
        }
    }

    /// <summary>A frame to send: an answer (FuncReturn and its status) or a callback.</summary>
    internal sealed class Reply
    {
        public readonly List<byte> Data = new List<byte>();

        public Reply(uint function)
        {
            Add(function);
        }

        public static Reply Return(int status)
        {
            return new Reply(Pipe.FuncReturn).Add(status);
        }

        public Reply Add(uint v) { Data.AddRange(BitConverter.GetBytes(v)); return this; }
        public Reply Add(int v) { Data.AddRange(BitConverter.GetBytes(v)); return this; }
        public Reply Add(bool v) { Data.Add((byte)(v ? 1 : 0)); return this; }
        public Reply Add(double v) { Data.AddRange(BitConverter.GetBytes(v)); return this; }
        public Reply Add(string v) { Add(v.Length); Data.AddRange(Encoding.Unicode.GetBytes(v)); return this; }
        public Reply Add(byte[] v) { Add(v.Length); Data.AddRange(v); return this; }
    }

    internal sealed class Pipe
    {
        public const uint FuncCallMethod = 0xCAFEBABE;
        public const uint FuncSetProperty = 0xFACE00F0;
        public const uint FuncGetProperty = 0xFACE11F1;
        public const uint FuncQuit = 0x000EFFFF;
        public const uint FuncReturn = 0x000FADED;
        public const uint FuncEventReturn = 0x0001DEED;

        private readonly Stream stream;

        private Pipe(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// Serves the pipe named by args[0] (args[1] is the ready event) for one client: each
        /// request is handed to handle, whose answer is sent back, until the client closes the
        /// pipe or sends FuncQuit. A Failure is answered with its code, any other exception with
        /// internalError.
        /// </summary>
        public static void Serve(string[] args, int internalError, Func<Pipe, uint, int, int, Frame, Reply> handle)
        {
            using (var server = new NamedPipeServerStream(args[0], PipeDirection.InOut, 1))
            {
                SignalReady(args[1]);
                server.WaitForConnection();
                var pipe = new Pipe(server);
                byte[] request;
                while ((request = pipe.Read()) != null)
                {
                    var frame = new Frame(request);
                    uint function = frame.UInt();
                    int iface = frame.Int(), member = frame.Int();
                    if (function == FuncQuit)
                    {
                        pipe.Write(Reply.Return(0));
                        break;
                    }
                    Reply reply;
                    try
                    {
                        reply = handle(pipe, function, iface, member, frame);
                    }
                    catch (Failure failure)
                    {
                        reply = Reply.Return(failure.Code);
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine(e);
                        reply = Reply.Return(internalError);
                    }
                    pipe.Write(reply);
                }
            }
        }

        /// <summary>
        /// Sets the client's ready event where this process can see it; under Mono a named event is
        /// seen only by its own process, and the client then waits out its launch timeout.
        /// </summary>
        private static void SignalReady(string name)
        {
            try
            {
                EventWaitHandle ready;
                if (EventWaitHandle.TryOpenExisting(name, out ready))
                {
                    ready.Set();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Reads one frame's payload; null once the client has closed the pipe.</summary>
        public byte[] Read()
        {
            byte[] length = ReadExactly(4);
            return length == null ? null : ReadExactly(BitConverter.ToInt32(length, 0));
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    return null;
                }
                read += n;
            }
            return buffer;
        }

        public void Write(Reply reply)
        {
            var frame = new List<byte>(BitConverter.GetBytes(reply.Data.Count));
            frame.AddRange(reply.Data);
            stream.Write(frame.ToArray(), 0, frame.Count);
            stream.Flush();
        }
    }
}
