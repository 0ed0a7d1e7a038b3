// Stand-in for the Autodesk Translation Framework (ATF): the data types that this project's code names,
// written from the project's own use. Opaque ATF objects are unmanaged structs, since the code only holds pointers to them.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace ATF
{
    public enum DataReturnCodeEnum { Success = 0, Failure = 1, IndexOutOfRange = 2, DATA_SUCCESS = Success, DATA_NOT_READY = 3 }

    public enum IsValueSpecifiedEnum { NotSpecified = 0, IsValueSpecified = 1, Specified = IsValueSpecified }

    public enum UnitTypeEnum { Feet = 31 }

    public enum ValueIdTypeEnum { Unknown = 0 }

    /// <summary>A UTF-8 string: its bytes in native memory and their count.</summary>
    public unsafe struct UTF8String
    {
        private byte* m_bytes;
        private long m_count;

        public static void Construct(UTF8String* self) { self->m_bytes = null; self->m_count = 0; }

        public static void Construct(UTF8String* self, string value)
        {
            Construct(self);
            Assign(self, value);
        }

        public static void Assign(UTF8String* self, string value)
        {
            Destroy(self);
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
            self->m_bytes = (byte*)Marshal.AllocHGlobal(bytes.Length + 1);
            Marshal.Copy(bytes, 0, (IntPtr)self->m_bytes, bytes.Length);
            self->m_bytes[bytes.Length] = 0;
            self->m_count = bytes.Length;
        }

        public static void Destroy(UTF8String* self)
        {
            if (null != self->m_bytes)
                Marshal.FreeHGlobal((IntPtr)self->m_bytes);
            Construct(self);
        }

        public static string ToString(UTF8String* self) =>
            null == self->m_bytes ? string.Empty : Encoding.UTF8.GetString(self->m_bytes, (int)self->m_count);

        public static bool IsEmpty(UTF8String* self) => 0 == self->m_count;
    }

    /// <summary>A UTF-16 string: its characters (zero-terminated) in native memory and their count.</summary>
    public unsafe struct UTF16String
    {
        private char* m_chars;
        private long m_count;

        public static void Construct(UTF16String* self, string value)
        {
            value = value ?? string.Empty;
            self->m_chars = (char*)Marshal.AllocHGlobal((value.Length + 1) * 2);
            for (int i = 0; i < value.Length; ++i)
                self->m_chars[i] = value[i];
            self->m_chars[value.Length] = '\0';
            self->m_count = value.Length;
        }

        public static void Destroy(UTF16String* self)
        {
            if (null != self->m_chars)
                Marshal.FreeHGlobal((IntPtr)self->m_chars);
            self->m_chars = null;
            self->m_count = 0;
        }

        public static char* GetChars(UTF16String* self) => null == self->m_chars ? (char*)EmptyChars : self->m_chars;

        public static bool IsEmpty(UTF16String* self) => 0 == self->m_count;

        private static readonly IntPtr EmptyChars = Marshal.AllocHGlobal(2);
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct FileChildId { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct PartChildId { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct AssemblyChildId { }
    /// <summary>A point in time: ticks.</summary>
    public struct Time { public long Ticks; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct IdSet { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct RevitProducer { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct RevitProducerOptions { }
    public struct VertexIndexTriple { public uint A, B, C; }
    /// <summary>A vertex of a polygon mesh, as the mesh's getter fills it.</summary>
    public struct PolygonVertex { public double X, Y, Z; }
    public struct FileProperties { }
    public struct Matrix3d { }
    public struct SubEntityToStylesMap { }
    public struct EditableDataIdToPersistentIdMap { }
    public struct PropertySchema { }
    public struct PropertySingle { }
    public struct IProperty { }
    public struct ValueId { }
    public struct ValueJSON { }
    public struct ValueWString { }
    public struct IValue { }
    public struct IGeometry { }
    public struct IInstance { }
    public struct IComponent { }
    public struct IWireData { }
    public struct IBaseData { }
    public struct IPolygon { }
    /// <summary>
    /// The receiving side: the host creates a collector and the producer hands its objects to it; the objects stay here
    /// (the ATF object in native memory with its type, name and parent) for the host to read back.
    /// </summary>
    public unsafe struct ObjectCollector
    {
        private IntPtr m_hObjects;

        public static void Construct(ObjectCollector* self) => self->m_hObjects = GCHandle.ToIntPtr(GCHandle.Alloc(new List<CollectedObject>()));

        /// <summary>Constructs self as another handle on the objects of source.</summary>
        public static void Construct(ObjectCollector* self, ObjectCollector* source) =>
            self->m_hObjects = GCHandle.ToIntPtr(GCHandle.Alloc(GetObjects(source)));

        public static void Destroy(ObjectCollector* self)
        {
            if (IntPtr.Zero != self->m_hObjects)
                GCHandle.FromIntPtr(self->m_hObjects).Free();
            self->m_hObjects = IntPtr.Zero;
        }

        public static List<CollectedObject> GetObjects(ObjectCollector* self) => (List<CollectedObject>)GCHandle.FromIntPtr(self->m_hObjects).Target;

        public static CollectedObject Add(ObjectCollector* self, string typeTag, string name, void* atfObject, CollectedObject parent)
        {
            var collected = new CollectedObject(typeTag, name, (IntPtr)atfObject, parent);
            GetObjects(self).Add(collected);
            parent?.Children.Add(collected);
            return collected;
        }
    }

    public sealed class CollectedObject
    {
        public CollectedObject(string typeTag, string name, IntPtr atfObject, CollectedObject parent)
        {
            TypeTag = typeTag;
            Name = name;
            Object = atfObject;
            Parent = parent;
        }

        public string TypeTag { get; }
        public string Name { get; }
        public IntPtr Object { get; }
        public CollectedObject Parent { get; }
        public List<CollectedObject> Children { get; } = new List<CollectedObject>();
        /// <summary>An instance's component (a part or an assembly) and its placement (origin, then the three basis vectors).</summary>
        public CollectedObject Component { get; set; }
        public double[] Transform { get; set; }
    }

    public struct IPolygonMesh
    {
        public enum PolygonMeshTypeEnum { FaceData = 0 }
        public enum PolygonMeshOrientationEnum { Convex = 0 }
    }
}
