// Declarations only, of the native half of this assembly: compiled C++ whose functions and structures have
// hidden names and no source anywhere. They are declared so that the managed side compiles; nothing here is
// decoded or replaced. Every function throws NotSupportedException: it can only run inside the native engine.
using System;

/// <summary>
/// Empty structs that serve only as pointer target types in the signatures below, so a caller can
/// pass, for example, a StringBuffer* without the managed side knowing its layout. Because they
/// have no fields, sizeof for each is 1 in C#, so pointer arithmetic on them moves one byte at a
/// time.
/// </summary>
internal struct StringBuffer { }
internal struct ItemEntry { }
internal struct RecordState { }
internal struct ForwardPointer { }
internal struct NativeWindowHandle { }
internal struct SegmentIndex { }
internal struct PartState { }
internal struct PairTarget { }
internal struct ListHandle { }
internal struct ItemList { }
internal struct ConstTarget { }
internal struct hd { }
internal struct SmcHandle { }
internal struct SlotValue { }
internal struct C5Type { }
internal struct TargetState { }
internal struct PairSource { }
internal struct OptionalField { }
internal struct CursorState { }
internal struct ContainerState { }
internal struct BufferDataPointer { }
internal struct BitCursor { }
public struct ArrayType { }
internal struct k { }
internal struct go { }
internal struct ch { }
internal struct ba { }
internal struct a9 { }
internal struct SourceState { }
internal struct SegmentRef { }
internal struct ReleasableHandle { }
internal struct PairHolder { }
internal struct NullableHandle { }
internal struct MemoryBlockArgs { }
internal struct ListItemArgs { }
internal struct ListInitArgs { }
internal struct ListView { }
/// <summary>
/// jw must be public because the public struct jn exposes jw* as public fields, and C# rejects a
/// public member whose type is less accessible than the member itself.
/// </summary>
public struct jw { }
/// <summary>
/// jn needs the unsafe modifier because its fields are pointers. As a struct it gets sequential
/// layout by default, so its fields stay in the order f, b, c.
/// </summary>
public unsafe struct jn { public int f; public jw* b; public jw* c; }
public struct jo { public double c; }
internal struct ObjectHolder { internal struct a { } }
internal struct A6Type { }
internal struct ArType { }
internal struct ProgressToken { }
internal struct RangeCursor { }
internal struct TextField { }
internal struct d6 { }
internal struct hi { }

/// <summary>
/// What the native licence info gives for GetProductLevel.
/// </summary>
internal struct LicenceDetails { public int ProductLevel; }

internal partial class Module1
{
    /// <summary>
    /// Returns the exception instead of throwing it, so each stub can write throw NativeOnly(). A
    /// throw statement ends every path, which lets non-void methods and the l2 getter compile
    /// without a dummy return value.
    /// </summary>
    private static Exception NativeOnly()
    {
        return new NotSupportedException("This function belongs to the native planning engine and runs only inside it.");
    }

    /// <summary>
    /// Reading l2 throws, and with no setter it cannot be assigned.
    /// </summary>
    internal static int l2 { get { throw NativeOnly(); } }
    /// <summary>
    /// Module1 has this int c(int) and also a void c(StringBuffer*, uint) further down; overload
    /// resolution picks by argument type, so c(5) binds to this one.
    /// </summary>
    internal static int c(int value) { throw NativeOnly(); }
    internal static int d(int value) { throw NativeOnly(); }
    internal static int e(int value) { throw NativeOnly(); }
    internal static int h(int value) { throw NativeOnly(); }
    internal static int i(int value) { throw NativeOnly(); }
    internal static int j(int value) { throw NativeOnly(); }
    internal static int k(int value) { throw NativeOnly(); }
    internal static int l(int value) { throw NativeOnly(); }
    internal static int Terminate(int value) { throw NativeOnly(); }
    internal static int GetIntStatus(int value) { throw NativeOnly(); }
    internal static int IsBinarySubtract(int value) { throw NativeOnly(); }
    internal static int IsBinaryLessThan(int value) { throw NativeOnly(); }
    internal static IntPtr CreateHy() { throw NativeOnly(); }
    internal static bool IsHyValid(IntPtr value) { throw NativeOnly(); }
    internal static void b7() { throw NativeOnly(); }
    internal static void ca() { throw NativeOnly(); }
    /// <summary>
    /// Pointer parameters make these members unsafe. A managed caller needs an unsafe context and
    /// must pin managed data for the length of the call, for example with fixed on a string.
    /// </summary>
    internal static unsafe void ResetWide(char* text) { throw NativeOnly(); }
    internal static unsafe void FreeRaw(void* pointer) { throw NativeOnly(); }
    internal static unsafe void ReallocBuffer(uint* destination, uint* source, uint byteCount) { throw NativeOnly(); }
    internal static unsafe void ResetA6(A6Type* value) { throw NativeOnly(); }
    internal static unsafe void tw(StringBuffer* first, StringBuffer* second) { throw NativeOnly(); }
    internal static unsafe void uh(OptionalField* target, ArType* source) { throw NativeOnly(); }
    /// <summary>
    /// The a overloads differ only in their parameter types, so the pointer type of the first
    /// argument chooses among them. a(StringBuffer*, uint), b(StringBuffer*, uint) and
    /// c(StringBuffer*, uint) take identical arguments and differ only by name.
    /// </summary>
    internal static unsafe void a(CopyBlock80* self, CopyBlock80* other) { throw NativeOnly(); }
    internal static unsafe void a(CopyBlock80Alternate* self, CopyBlock80Alternate* other) { throw NativeOnly(); }
    /// <summary>
    /// Returns an interface from the legacy expression model; it is the only stub in either class
    /// whose result is a managed reference type.
    /// </summary>
    internal static unsafe Welsator.Infrastructure.Models.Legacy.IExpressionBase a(ArrayType* data, jw* cell) { throw NativeOnly(); }
    internal static unsafe void a(char* result, uint resultSize, string text) { throw NativeOnly(); }
    internal static unsafe void a(void* block, uint count, uint size) { throw NativeOnly(); }
    internal static unsafe int a(ListHandle* list) { throw NativeOnly(); }
    internal static unsafe void a(C5Type* buffer) { throw NativeOnly(); }
    internal static unsafe void a(ItemList* list, uint capacity) { throw NativeOnly(); }
    /// <summary>
    /// The only stub in Module1 that returns a pointer type. Its ProgressToken is passed by value,
    /// unlike the pointer parameters beside it.
    /// </summary>
    internal static unsafe ItemEntry* a(ItemEntry* begin, uint count, ItemEntry* value, RangeCursor* list, ProgressToken token) { throw NativeOnly(); }
    internal static unsafe void a(StringBuffer* buffer, uint length) { throw NativeOnly(); }
    internal static unsafe void a(StringBuffer* target, StringBuffer* source, uint position, uint count) { throw NativeOnly(); }
    internal static unsafe void a(ArType* target, ArType* source) { throw NativeOnly(); }
    internal static unsafe void a(OptionalField* field) { throw NativeOnly(); }
    internal static unsafe void a(OptionalField* target, ArType* source) { throw NativeOnly(); }
    internal static unsafe void a(ObjectHolder* holder) { throw NativeOnly(); }
    internal static unsafe void b(ItemEntry* entry) { throw NativeOnly(); }
    internal static unsafe void b(StringBuffer* buffer, uint capacity) { throw NativeOnly(); }
    internal static unsafe void b(StringBuffer* buffer, char* text, uint length) { throw NativeOnly(); }
    internal static unsafe void c(StringBuffer* buffer, uint capacity) { throw NativeOnly(); }
}

internal partial class NativeModule
{
    /// <summary>
    /// A separate copy of Module1's helper with the same message, because private members are not
    /// shared between classes.
    /// </summary>
    private static Exception NativeOnly()
    {
        return new NotSupportedException("This function belongs to the native planning engine and runs only inside it.");
    }

    internal static bool m() { throw NativeOnly(); }
    internal static IntPtr q() { throw NativeOnly(); }
    internal static IntPtr o() { throw NativeOnly(); }
    /// <summary>
    /// The result is a LicenceType, whose only declared member is Viewer.
    /// </summary>
    internal static LicenceType f(IntPtr value) { throw NativeOnly(); }
    internal static int b(int option) { throw NativeOnly(); }
    internal static unsafe hi* bh() { throw NativeOnly(); }
    /// <summary>
    /// Returns LicenceDetails by value, so the caller holds its own copy of ProductLevel.
    /// </summary>
    internal static unsafe LicenceDetails d(hi* licence) { throw NativeOnly(); }
    internal static unsafe void* uu(uint size) { throw NativeOnly(); }
    internal static unsafe void* a(uint size) { throw NativeOnly(); }
    /// <summary>
    /// The three a overloads around here return bool, d6* and nothing. C# does not overload on
    /// return type, so only the parameter lists tell them apart.
    /// </summary>
    internal static unsafe bool a(ch* settings, a9 flag) { throw NativeOnly(); }
    internal static unsafe d6* a(d6* memory, IntPtr value) { throw NativeOnly(); }
    internal static unsafe void a(void* memory, uint size) { throw NativeOnly(); }
    internal static unsafe void a(d6* initialiser) { throw NativeOnly(); }
    internal static unsafe void b(d6* initialiser) { throw NativeOnly(); }
    internal static unsafe void a(char* buffer, uint length, string text) { throw NativeOnly(); }
    internal static unsafe bool a(hi* licence, k* featureName) { throw NativeOnly(); }
    internal static unsafe bool b(hi* licence, k* featureName) { throw NativeOnly(); }
    /// <summary>
    /// The category is a managed string but the message is a char*, so a caller must pin or
    /// allocate the message text.
    /// </summary>
    internal static unsafe void a(string category, char* message, bool force) { throw NativeOnly(); }
    internal static void a(Exception exception, int format) { throw NativeOnly(); }
    /// <summary>
    /// Both a and b take an ITableDefinitionCustomisationDataProvider, and a second a overload
    /// takes an IExternalFieldMetadataProvider. A call a(null) therefore does not compile without a
    /// cast to pick one.
    /// </summary>
    internal static void a(Welsator.Infrastructure.StorageMapping.ITableDefinitionCustomisationDataProvider provider) { throw NativeOnly(); }
    internal static void b(Welsator.Infrastructure.StorageMapping.ITableDefinitionCustomisationDataProvider provider) { throw NativeOnly(); }
    internal static void a(Welsator.Infrastructure.StorageMapping.IExternalFieldMetadataProvider provider) { throw NativeOnly(); }
}
