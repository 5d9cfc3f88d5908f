#pragma warning disable CS1591

namespace FRAMEWNDLib
{
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Sequential layout with 4-byte packing puts fContext at offset 0 and the 4-byte union u at
    /// offset 4, giving an 8-byte struct; reordering the fields would shift those offsets and break
    /// the match with unmanaged memory.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct _RemotableHandle
    {
        /// <summary>
        /// The meaning of this value is not fixed by this declaration; it only chooses between the
        /// two views of u.
        /// </summary>
        public int fContext;
        
        /// <summary>
        /// The struct itself does nothing to keep u in step with fContext, so whoever fills it must
        /// set both consistently.
        /// </summary>
        public FRAMEWNDLib.__MIDL_IWinTypes_0009 u;
    }
    
    /// <summary>
    /// Explicit layout with both fields at offset 0 makes this a 4-byte overlay: the two names are
    /// two views of one int, so only one value is stored at a time.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0009
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        public int hInproc;
        
        /// <summary>
        /// Shares offset 0 with hInproc, so writing hRemote = 7 makes hInproc read 7 as well; there
        /// is no separate storage for either field.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public int hRemote;
    }
    
    
    /// <summary>
    /// No member equals 0, so default(NR_CURSOR_TYPES) or an uninitialized field holds a value that
    /// matches neither named case, and code that switches on this enum needs a path for unnamed
    /// values. The GuidAttribute gives the type a fixed COM identity and has no effect on the
    /// values.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B7B5640-325A-11D2-8905-006097B58A00")]
    public enum NR_CURSOR_TYPES
    {
        /// <summary>
        /// The values are explicit and cross COM as plain integers, so renumbering them would
        /// change what the unmanaged side receives.
        /// </summary>
        NR_CURSOR_NORMAL_WAIT = 1,
        
        NR_CURSOR_ANIMATED_WAIT = 2,
    }
    
    /// <summary>
    /// Common base for toolbar items: Tooltip and Id are read-write strings, and Type is read-only.
    /// FDual plus FDispatchable means the object can be called both through its vtable and through
    /// IDispatch by DispId. Late-bound callers use DispIds 1, 3 and 4, while C# calls go through
    /// the vtable in declaration order. Each string crosses as a BSTR that the marshaler creates on
    /// the way in and converts and frees on the way out. Because no member uses PreserveSig, a
    /// failing HRESULT from any member surfaces as a thrown exception.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7F874F3D-5658-415F-AF4E-E2E030EA9D0A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface INRStdToolbarItem
    {
        /// <summary>
        /// The getter and setter share DispId 1, as every read-write property here does; a
        /// late-bound caller tells them apart by the invoke kind (property get or put), not by the
        /// id. The setter's string is marked In, so any change the COM object makes to it is not
        /// copied back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Tooltip {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Id {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Type has only a getter, so its value can be set only on the COM side; there is no way to
        /// change it through this interface or any interface derived from it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Adds no members of its own. Tooltip, Id and Type are repeated from INRStdToolbarItem because
    /// a COM import interface's vtable comes only from the members it declares, and leaving them
    /// out would leave the inherited slots unmapped. An item returned by FindItem is reached as a
    /// separator by casting, which performs a QueryInterface and throws InvalidCastException if the
    /// object does not support this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("95A8B2E1-D3AB-11D0-9D45-00A024E648AE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface INRStdToolbarSeperator : FRAMEWNDLib.INRStdToolbarItem
    {
        /// <summary>
        /// These redeclarations hide the base members with the same DispIds. They must stay first
        /// and in the base's order, because vtable slots follow declaration order after the
        /// IUnknown and IDispatch entries, and a reordering would send calls to the wrong slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Tooltip {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Id {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Declares no members, so through this interface a toolbar can only be held or passed on;
    /// doing anything more needs a cast to another interface, which queries the COM object at run
    /// time.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A35558FE-9560-4595-BEAA-5FE757BD8480")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface INRStdToolbar
    {
    }
    
    /// <summary>
    /// Item and CreateToolbar return INRStdToolbar, and FindItem returns a single item typed as the
    /// base item interface. The large DispIds matter only to late-bound callers, since C# binds to
    /// the vtable by member order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F10176A7-76F6-43AF-9246-C7B52D1DBB47")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface INRToolbarCollection
    {
        /// <summary>
        /// lIndex is passed straight through as a 32-bit int. The valid range, and whether counting
        /// starts at 0 or 1, are decided by the COM object, and an index it rejects comes back as a
        /// failing HRESULT turned into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        FRAMEWNDLib.INRStdToolbar Item(
                    [System.Runtime.InteropServices.In()]
                    int lIndex);
        
        /// <summary>
        /// The result is typed as the base interface. To reach Icon, Label, Checked or the combo
        /// box members, cast it to the derived interface, which triggers QueryInterface. Matching
        /// rules for bstrId, such as case sensitivity, belong to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        FRAMEWNDLib.INRStdToolbarItem FindItem(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string bstrId);
        
        /// <summary>
        /// The name is marshaled as a BSTR. The new toolbar comes back as INRStdToolbar, which has
        /// no members, so the caller receives a reference it can keep or cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        FRAMEWNDLib.INRStdToolbar CreateToolbar(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string bstrToolbarName);
        
        /// <summary>
        /// FRestricted and FHidden only hide this method from late-bound scripting and object
        /// browsers; C# still calls it through the vtable like any other member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateToolbarWindow();
        
        /// <summary>
        /// Marked restricted and hidden like CreateToolbarWindow and callable from C# in the same
        /// way. It takes no arguments and reports nothing back except a possible exception from a
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DestroyToolbarWindow();
    }
    
    /// <summary>
    /// Single-method interface whose Init hands the COM object a dispatch object and an optional
    /// variant.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DAB07E47-CC6F-11D0-8AE4-0080C8362177")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVbMod
    {
        /// <summary>
        /// lpDispForms is marshaled as IDispatch, so the COM side receives the argument through its
        /// IDispatch interface. varMainForm is marshaled as a VARIANT. Because it is marked
        /// Optional, C# lets a caller omit it and then passes Type.Missing, which arrives as the
        /// standard missing-parameter VARIANT rather than an empty one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
                    object lpDispForms, 
                    [System.Runtime.InteropServices.Optional()]
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object varMainForm);
    }
    
    /// <summary>
    /// Repeats the three base item members first, then adds list editing, the current text, a width
    /// and a sort flag. DispId 101 is AddString here but Label on INRStdToolbarButton; DispIds are
    /// scoped to each interface, so the shared number is not a clash.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9454EBD9-C248-11D0-9D3D-00A024E648AE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface INRStdToolbarComboBox : FRAMEWNDLib.INRStdToolbarItem
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Tooltip {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Id {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Entries are plain display strings. Whether duplicates are kept and where a new entry
        /// lands is up to the COM object, and Sort is the only related control this interface
        /// offers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddString(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string bstrDisplay);
        
        /// <summary>
        /// Removes an entry by its displayed text, not by position, so the caller must pass the
        /// same string it added; this interface has no index-based removal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteString(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string bstrDisplay);
        
        /// <summary>
        /// Both the getter and the setter move the text as a BSTR under DispId 103. Reading and
        /// writing go through the COM object each time, with no local cached copy in this
        /// declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        string CurrentString {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A plain 32-bit int with no marshaling attribute. Units and valid range are set by the
        /// COM object, and a value it rejects comes back as an exception from its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        int Width {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A bool in a COM interface member marshals by default as a 2-byte VARIANT_BOOL, where
        /// true is -1 and false is 0. The marshaler converts in both directions, so C# code sees an
        /// ordinary bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        bool Sort {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// Adds Icon and Label, both BSTR strings at DispIds 100 and 101, after the repeated base
    /// members so the vtable slots line up. INRStdToolbarCheckButton in turn builds on this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FF491E96-B0B5-42C1-8CC4-3CEA4EC4CEDC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface INRStdToolbarButton : FRAMEWNDLib.INRStdToolbarItem
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Tooltip {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Id {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Icon is carried as a string, not as an image handle or bytes, so how that text is turned
        /// into a picture is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        string Icon {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        string Label {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Derives from INRStdToolbarButton, so it repeats all five inherited members, the three base
    /// item ones followed by Icon and Label, before adding Checked and Indeterminate at DispIds 200
    /// and 201. Moving Checked above Label would make C# calls land on the wrong vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9454EBD7-C248-11D0-9D3D-00A024E648AE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface INRStdToolbarCheckButton : FRAMEWNDLib.INRStdToolbarButton
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Tooltip {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Id {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        string Icon {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        string Label {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Marshaled as a VARIANT_BOOL like Sort. This interface does not tie Checked and
        /// Indeterminate together, so any rule about both being true at once belongs to the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        bool Checked {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(200)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(200)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        bool Indeterminate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(201)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(201)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// Sequential layout with 4-byte packing. hWnd is pointer-sized, so the layout depends on
    /// process bitness. In a 64-bit process the offsets are hWnd 0, message 8, wParam 12, lParam
    /// 16, time 20 and pt 24, for 32 bytes in total. In a 32-bit process every field before pt is 4
    /// bytes and pt starts at 20, for 28 bytes.
    /// </summary>
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagMSG
    {
        /// <summary>
        /// nint follows the process pointer size, 4 bytes in 32-bit and 8 in 64-bit. ComAliasName
        /// only records the COM type name and does not change marshaling.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("FRAMEWNDLib.wireHWND")]
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public nint hWnd;
        
        public uint message;
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("FRAMEWNDLib.UINT_PTR")]
        public uint wParam;
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("FRAMEWNDLib.LONG_PTR")]
        public int lParam;
        
        public uint time;
        
        /// <summary>
        /// pt is stored inline as two ints, adding 8 bytes at the end of the struct rather than
        /// holding a reference.
        /// </summary>
        public FRAMEWNDLib.tagPOINT pt;
    }
    
    /// <summary>
    /// Two 4-byte ints laid out x then y, for 8 bytes in total with no padding; Pack=4 matches
    /// their natural alignment, so the packing setting changes nothing here.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagPOINT
    {
        public int x;
        
        public int y;
    }
}
#pragma warning restore CS1591
