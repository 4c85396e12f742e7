// Stand-in for the host's native core types behind RevitAPIIFC: plain structs. A type whose
// object the code frees has the size the code frees it with; the rest only need to exist behind a pointer.

internal unsafe struct IFCAPIProductWrapper { fixed byte m_data[80]; }
internal unsafe struct IFCLinkDocumentExportScope { fixed byte m_data[24]; }
internal unsafe struct IFCAPITmpTrfSetter { fixed byte m_data[32]; }
internal unsafe struct IFCFamilyInstanceExtrusionExportResults { fixed byte m_data[56]; }
internal unsafe struct IFCLegacyStairOrRamp { fixed byte m_data[80]; }
internal unsafe struct HostObjectSubcomponentInfo { fixed byte m_data[176]; }
internal unsafe struct RoofComponents { fixed byte m_data[64]; }
internal unsafe struct IFCOpeningData { fixed byte m_data[48]; }
internal unsafe struct IFCAPIGeometryInfo { fixed byte m_data[96]; }
internal unsafe struct IFCExportBodyParams { fixed byte m_data[168]; }
internal unsafe struct IFCLevelInfo { fixed byte m_data[104]; }
internal unsafe struct IFCAggregateIterator { fixed byte m_data[24]; }
internal unsafe struct IFCAggregate { fixed byte m_data[16]; }
internal unsafe struct IFCAnyHandle { fixed byte m_data[16]; }
internal unsafe struct SDAIVariant { fixed byte m_data[16]; }
internal unsafe struct IFCFileModelOptions { fixed byte m_data[24]; }
internal unsafe struct IFCFileWriteOptions { fixed byte m_data[16]; }
internal unsafe struct IFCFileReadOptions { fixed byte m_data[16]; }
internal unsafe struct IFCFileOwner { fixed byte m_data[40]; }

/// <summary>A transaction opened on a file owner (16 bytes).</summary>
internal unsafe struct IFCTransaction { internal IFCFileOwner* m_pFile; internal long m_state; }

/// <summary>Extrusion options (48 bytes): exporter, axes to try, custom axis, scale.</summary>
internal unsafe struct CanExportExtrusionInfo { internal ExporterIFC* m_pExporter; internal int m_axes; internal double m_x, m_y, m_z, m_scale; }

internal struct ExporterIFC { }
internal struct ReferenceableClass { }

/// <summary>A weak link: its target, cleared when the target is destroyed or freed.</summary>
internal unsafe struct ProxyLink { internal ReferenceableClass* m_pTarget; }
internal struct IFCFileWeakLink { internal ProxyLink m_link; }
internal struct ExportScopeWeakLink { internal ProxyLink m_link; }

internal struct GNode { }
internal struct GFace { }
internal struct GRep { }
internal struct HostObj { }
internal struct RoofBase { }
internal struct VWall { }
internal struct RoomElem { }
internal struct SpatialElementBoundaryOptions { }
internal struct Trf { }
internal struct Plane { }
internal struct IFCRange { }
internal struct IFCExtrusionData { }
internal struct IFCConnectedWallData { }
internal struct Int64Wrapper { internal long m_value; }

/// <summary>A recursive lock: the owning thread and how many times it entered.</summary>
internal struct _RTL_CRITICAL_SECTION { internal int m_owningThread; internal int m_recursionCount; }

// Handles that own one native object through their first pointer-sized slot.
internal unsafe struct NativeSubcomponentInfoHandle { internal HostObjectSubcomponentInfo* m_pObject; }
internal unsafe struct NativeGeometryInfoHandle { internal IFCAPIGeometryInfo* m_pObject; }
internal unsafe struct NativeProductWrapperHandle { internal IFCAPIProductWrapper* m_pObject; }
internal unsafe struct NativeTransformSetterHandle { internal IFCAPITmpTrfSetter* m_pObject; }
internal unsafe struct NativeLegacyStairHandle { internal IFCLegacyStairOrRamp* m_pObject; }
internal unsafe struct NativeLevelInfoHandle { internal IFCLevelInfo* m_pObject; }
internal unsafe struct NativeOpeningDataHandle { internal IFCOpeningData* m_pObject; }
internal unsafe struct NativeRoofComponentsHandle { internal RoofComponents* m_pObject; }
internal unsafe struct NativeFileOwnerHandle { internal IFCFileOwner* m_pObject; }
internal unsafe struct NativeSlotHandleOne { internal void* m_pObject; }
internal unsafe struct NativeSlotHandleTwo { internal void* m_pObject; }
internal unsafe struct NativeSlotHandleThree { internal void* m_pObject; }
internal unsafe struct NativeSlotHandleFour { internal void* m_pObject; }
internal unsafe struct NativeSlotHandleFive { internal void* m_pObject; }
internal unsafe struct NativeSlotHandleSix { internal void* m_pObject; }
internal unsafe struct NativeSlotHandleSeven { internal void* m_pObject; }
internal unsafe struct NativeSlotHandleEight { internal void* m_pObject; }
