// ATFPPropertyManager: the properties the producer attaches to a parameters id (here the rooms of a family instance).
// The manager keeps its table in a managed dictionary behind the GC-handle cell at its start (msclr::gcroot).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;

internal unsafe partial class Module1
{
    /// <summary>The property table of the manager: parameters id -> (property name -> value); null when none and not asked to create it.</summary>
    internal static Dictionary<string, SortedDictionary<string, string>> GetPropertyTable(ATFRevitProducer.ATFPPropertyManager* self, bool create)
    {
        if (null == self) return null;
        // The manager's first 8 bytes hold a GCHandle as a 64-bit integer. The value is 0 until a
        // table has been allocated and again after ReleasePropertyManager.
        long cell = *(long*)self;
        // A nonzero cell is taken to be a handle that this method allocated. Its target is cast
        // back to the dictionary without any further check.
        if (0L != cell) return (Dictionary<string, SortedDictionary<string, string>>)GCHandle.FromIntPtr(new IntPtr(cell)).Target;
        if (!create) return null;
        // The handle is allocated before its IntPtr is stored in the cell. The handle keeps the
        // dictionary alive until ReleasePropertyManager frees it, and later calls reach it through
        // the cell.
        var table = new Dictionary<string, SortedDictionary<string, string>>();
        *(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(table)).ToInt64();
        return table;
    }

    /// <summary>Sets the property <paramref name="name"/> of the parameters id to <paramref name="value"/>.</summary>
    internal static void AddProperty(ATFRevitProducer.ATFPPropertyManager* self, ATFRevitProducer.ATFPParametersId* parametersId, string name, string value)
    {
        // The table is created before the arguments are checked. A call with a null id or an empty
        // name still allocates the handle but adds nothing.
        var table = GetPropertyTable(self, true);
        if (null == table || null == parametersId || string.IsNullOrEmpty(name)) return;
        // The key is the UTF-8 text of the id. Two ids with equal text share one property set.
        string key = ATF.UTF8String.ToString((ATF.UTF8String*)parametersId);
        // Names within one id sort by ordinal comparison, which is case-sensitive. For example,
        // "Room: Id" sorts before "Room: Name", and "room: Id" sorts after both.
        if (!table.TryGetValue(key, out var properties)) table[key] = properties = new SortedDictionary<string, string>(StringComparer.Ordinal);
        // A null value is stored as an empty string. Setting the same name again replaces the
        // earlier value.
        properties[name] = value ?? string.Empty;
    }

    /// <summary>The value of a property of the parameters id, null if it was not set.</summary>
    internal static string GetPropertyValue(ATFRevitProducer.ATFPPropertyManager* self, ATFRevitProducer.ATFPParametersId* parametersId, string name)
    {
        // Reading never creates the table. Until something has been added, every lookup returns
        // null.
        var table = GetPropertyTable(self, false);
        if (null == table || null == parametersId || null == name) return null;
        return table.TryGetValue(ATF.UTF8String.ToString((ATF.UTF8String*)parametersId), out var properties) && properties.TryGetValue(name, out var value) ? value : null;
    }

    /// <summary>Frees the manager's table.</summary>
    internal static void ReleasePropertyManager(ATFRevitProducer.ATFPPropertyManager* self)
    {
        // The release does nothing when no table exists.
        if (null == self || 0L == *(long*)self) return;
        // The cell is zeroed after Free, so a second release returns early instead of freeing the
        // same handle twice.
        GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Free();
        *(long*)self = 0L;
    }

    /// <summary>Adds the properties of a room related to a family instance, named "<paramref name="roomKind"/>: ...".</summary>
    internal static void AddRoomProperties(Room hRoom, string roomKind, ATFRevitProducer.ATFPParametersId* parametersId, ATFRevitProducer.ATFPPropertyManager* propertyManager)
    {
        // A null room adds nothing, so the caller can pass rooms that Revit did not find.
        if (null == hRoom || null == parametersId || null == propertyManager) return;
        // Name is always written, as an empty value if Revit returns null. Id and UniqueId are
        // written only when present, so a room can end up with Name alone.
        AddProperty(propertyManager, parametersId, roomKind + ": Name", hRoom.Name);
        if (null != hRoom.Id && ElementId.InvalidElementId != hRoom.Id)
            AddProperty(propertyManager, parametersId, roomKind + ": Id", hRoom.Id.IntegerValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
        if (!string.IsNullOrEmpty(hRoom.UniqueId))
            AddProperty(propertyManager, parametersId, roomKind + ": UniqueId", hRoom.UniqueId);
    }

    /// <summary>The room a door or window opens from.</summary>
    internal static void AddFromRoomProperties(Room hFromRoom, ATFRevitProducer.ATFPParametersId* parametersId, ATFRevitProducer.ATFPPropertyManager* propertyManager)
    {
        AddRoomProperties(hFromRoom, "From Room", parametersId, propertyManager);
    }

    /// <summary>The room the family instance is in.</summary>
    internal static void AddInstanceRoomProperties(Room hRoom, ATFRevitProducer.ATFPParametersId* parametersId, ATFRevitProducer.ATFPPropertyManager* propertyManager)
    {
        AddRoomProperties(hRoom, "Room", parametersId, propertyManager);
    }

    /// <summary>The room a door or window opens to.</summary>
    internal static void AddToRoomProperties(Room hToRoom, ATFRevitProducer.ATFPParametersId* parametersId, ATFRevitProducer.ATFPPropertyManager* propertyManager)
    {
        AddRoomProperties(hToRoom, "To Room", parametersId, propertyManager);
    }
}
