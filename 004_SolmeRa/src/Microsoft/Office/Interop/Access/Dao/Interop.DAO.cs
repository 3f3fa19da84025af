/*
 * Declares a subset of the DAO automation interfaces as COM imports, so managed code can drive the
 * database engine through COM. Control runs from _DBEngine, which opens a Database or creates a
 * Workspace. A Database runs statements with Execute, and its OpenRecordset yields a Recordset,
 * whose Fields collection reaches individual values. Each interface carries its COM counterpart's
 * GUID and TypeIdentifier, so the runtime treats it as equivalent to the same interface declared
 * in another assembly. Every method body comes from the COM object at run time, strings travel as
 * BSTRs and optional arguments as VARIANTs.
 */
namespace Microsoft.Office.Interop.Access.Dao
{
    /// <summary>
    /// Engine root object. It holds default credentials and the system database setting, and it
    /// provides the entry points to open and compact databases and create workspaces. DefaultMember
    /// together with dispatch ID 0 on Workspaces makes that collection the value member, since COM
    /// automation uses dispatch ID 0 for that purpose.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00000021-0000-0010-8000-00AA006D2EA4")]
    [global::System.Reflection.DefaultMemberAttribute("Workspaces")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface _DBEngine : _DAO
    {
        /// <summary>
        /// Only a setter is declared, so the value can be assigned but not read back through this
        /// interface. In DAO it supplies the user name for the default workspace, so it must be set
        /// before that workspace is first used.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        string DefaultUser
        {
            // InternalCall with MethodCodeType.Runtime means the member has no managed body; the
            // runtime forwards the call to the COM object, and the same dispatch ID is repeated on
            // the accessor.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Also set-only. DAO pairs it with DefaultUser as the credentials for the default
        /// workspace, so both should be assigned before it is created.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        string DefaultPassword
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610809348)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only; the COM interface pointer it returns is wrapped by the runtime in a managed
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        Workspaces Workspaces
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Writes a compacted copy of SrcName to DstName. The last three parameters are optional
        /// VARIANTs; a C# caller may omit them, C# then passes Type.Missing, and COM reads that as
        /// an absent argument. In DAO the destination must not already exist, so compacting "in
        /// place" means compacting to a new name and swapping files afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        void CompactDatabase([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SrcName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DstName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DstLocale, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Options, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object SrcLocale);

        /// <summary>
        /// Opens the database named by Name and returns it. Options, ReadOnly and Connect are
        /// optional, so OpenDatabase(path) alone opens it with the engine's defaults. The file
        /// stays in use until Close is called on the result or the COM object is released.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Database OpenDatabase([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Options, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ReadOnly, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Connect);

        /// <summary>
        /// Unlike the two credential properties, this one has both a getter and a setter, so the
        /// current system database path can be read before it is changed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        string SystemDB
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Creates a session with its own Name, UserName and Password instead of the engine
        /// defaults; UseType is optional. In DAO the new workspace can be used at once, but it
        /// appears in Workspaces only if appended there.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Workspace CreateWorkspace([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object UseType);
    }

    /// <summary>
    /// Only the Databases collection is declared; as with Workspaces on the engine, dispatch ID 0
    /// and DefaultMember make it the value member.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00000039-0000-0010-8000-00AA006D2EA4")]
    [global::System.Reflection.DefaultMemberAttribute("Databases")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Workspace : _DAO
    {
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        Databases Databases
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// An open database. TableDefs exposes the schema, Execute runs statements that return no rows,
    /// and OpenRecordset reads and writes rows. Close releases the database, and callers should
    /// call it when done because the engine keeps the file in use while it is open.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00000071-0000-0010-8000-00AA006D2EA4")]
    [global::System.Reflection.DefaultMemberAttribute("TableDefs")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Database : _DAO
    {
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        TableDefs TableDefs
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Once closed, the object is no longer valid for further calls in DAO.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        void Close();

        /// <summary>
        /// Runs Query without returning rows; Options is an optional VARIANT for the engine's
        /// execution flags. Statements that produce rows go through OpenRecordset instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        void Execute([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Query, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);

        /// <summary>
        /// Name may be a table, a saved query or SQL text. Type, Options and LockEdit are optional,
        /// so leaving them out lets the engine pick the recordset kind and locking. The caller owns
        /// the returned Recordset and closes it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Recordset OpenRecordset([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Type, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Options, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object LockEdit);
    }

    /// <summary>
    /// Indexed by an object passed as a VARIANT, so a caller can use either a field's position or
    /// its name.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00000053-0000-0010-8000-00AA006D2EA4")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Fields : _DynaCollection
    {
        /// <summary>
        /// Dispatch ID 0 makes this the collection's value member. An unknown name or out-of-range
        /// position raises a COM error, which the runtime surfaces as a COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        Field this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Item]
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Rows opened through Database.OpenRecordset, with Fields as the default member. Adding a row
    /// takes three steps in order: AddNew, then assigning values through Fields, then Update.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00000031-0000-0010-8000-00AA006D2EA4")]
    [global::System.Reflection.DefaultMemberAttribute("Fields")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Recordset : _DAO
    {
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        Fields Fields
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Starts a blank record in the copy buffer. Nothing is stored until Update, and closing or
        /// moving off the record first discards the values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(132)]
        void AddNew();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(133)]
        void Close();

        /// <summary>
        /// Writes the pending record begun by AddNew. Both parameters have defaults, 1 and false,
        /// so Update() with no arguments uses them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(168)]
        void Update([global::System.Runtime.InteropServices.InAttribute()] int UpdateType = 1, [global::System.Runtime.InteropServices.InAttribute()] bool Force = false);
    }
}
