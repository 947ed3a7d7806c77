// Stand-in for the Apollo SDK's binary buffer writer/reader (ApolloBufferWriter, ApolloBufferReader):
// a plain little-endian stream of ints, longs, strings, byte arrays, lists and ApolloBufferBase objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Apollo
{
    public class ApolloBufferWriter
    {
        private readonly MemoryStream ms = new MemoryStream();
        private readonly BinaryWriter w;

        public ApolloBufferWriter() { w = new BinaryWriter(ms); }

        public byte[] GetBufferData() { w.Flush(); return ms.ToArray(); }

        public void Write<T>(List<T> list) { Write((object)list); }

        public void Write(object v)
        {
            if (v == null) { w.Write(-1); return; }
            if (v is Enum) { w.Write(Convert.ToInt32(v)); return; }
            switch (v)
            {
                case bool b: w.Write(b); return;
                case byte b: w.Write(b); return;
                case short s: w.Write(s); return;
                case ushort s: w.Write(s); return;
                case int i: w.Write(i); return;
                case uint i: w.Write(i); return;
                case long l: w.Write(l); return;
                case ulong l: w.Write(l); return;
                case float f: w.Write(f); return;
                case double d: w.Write(d); return;
                case string s: byte[] sb = Encoding.UTF8.GetBytes(s); w.Write(sb.Length); w.Write(sb); return;
                case byte[] a: w.Write(a.Length); w.Write(a); return;
                case ApolloBufferBase o: o.WriteTo(this); return;
                case IDictionary d:
                    w.Write(d.Count);
                    foreach (DictionaryEntry e in d) { Write(e.Key); Write(e.Value); }
                    return;
                case IList l:
                    w.Write(l.Count);
                    foreach (object e in l) Write(e);
                    return;
            }
            throw new ArgumentException("ApolloBufferWriter: unsupported type " + v.GetType());
        }
    }

    public class ApolloBufferReader
    {
        private readonly BinaryReader r;

        public ApolloBufferReader(byte[] data) { r = new BinaryReader(new MemoryStream(data)); }

        public void Read<T>(ref T value) { value = (T)ReadValue(typeof(T), value); }

        private object ReadValue(Type t, object cur)
        {
            if (t.IsEnum) return Enum.ToObject(t, r.ReadInt32());
            if (t == typeof(bool)) return r.ReadBoolean();
            if (t == typeof(byte)) return r.ReadByte();
            if (t == typeof(short)) return r.ReadInt16();
            if (t == typeof(ushort)) return r.ReadUInt16();
            if (t == typeof(int)) return r.ReadInt32();
            if (t == typeof(uint)) return r.ReadUInt32();
            if (t == typeof(long)) return r.ReadInt64();
            if (t == typeof(ulong)) return r.ReadUInt64();
            if (t == typeof(float)) return r.ReadSingle();
            if (t == typeof(double)) return r.ReadDouble();
            if (typeof(ApolloBufferBase).IsAssignableFrom(t))
            {
                ApolloBufferBase o = (ApolloBufferBase)(cur ?? Activator.CreateInstance(t));
                o.ReadFrom(this);
                return o;
            }
            int n = r.ReadInt32();
            if (n < 0) return null;
            if (t == typeof(string)) return Encoding.UTF8.GetString(r.ReadBytes(n));
            if (t == typeof(byte[])) return r.ReadBytes(n);
            if (typeof(IDictionary).IsAssignableFrom(t))
            {
                Type[] ga = t.GetGenericArguments();
                IDictionary d = (IDictionary)Activator.CreateInstance(t);
                for (int i = 0; i < n; i++) { object k = ReadValue(ga[0], null); d[k] = ReadValue(ga[1], null); }
                return d;
            }
            if (typeof(IList).IsAssignableFrom(t))
            {
                Type et = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                IList l = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(et));
                for (int i = 0; i < n; i++) l.Add(ReadValue(et, null));
                if (!t.IsArray) return l;
                Array a = Array.CreateInstance(et, n);
                l.CopyTo(a, 0);
                return a;
            }
            throw new ArgumentException("ApolloBufferReader: unsupported type " + t);
        }
    }
}
