// Stand-in for the Autodesk Translation Framework (ATF): the data types that this project's code names,
// written from the project's own use. Opaque ATF objects are unmanaged structs, since the code only holds pointers to them.
using System.Runtime.InteropServices;

namespace ATF
{
    public enum DataReturnCodeEnum { Success = 0, Failure = 1, IndexOutOfRange = 2, DATA_SUCCESS = Success, DATA_NOT_READY = 3 }

    public enum IsValueSpecifiedEnum { NotSpecified = 0, IsValueSpecified = 1, Specified = IsValueSpecified }

    public enum UnitTypeEnum { Feet = 31 }

    public enum ValueIdTypeEnum { Unknown = 0 }

    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct UTF8String { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct UTF16String { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct FileChildId { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct PartChildId { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct AssemblyChildId { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct Time { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct IdSet { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct RevitProducer { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct RevitProducerOptions { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] public struct VertexIndexTriple { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] public struct PolygonVertex { }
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
    public struct ObjectCollector { }

    public struct IPolygonMesh
    {
        public enum PolygonMeshTypeEnum { FaceData = 0 }
        public enum PolygonMeshOrientationEnum { Convex = 0 }
    }
}
