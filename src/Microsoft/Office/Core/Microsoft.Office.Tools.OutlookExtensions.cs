/*
 * Declares COM interface and enum shapes for Office ribbon callbacks and Outlook attachments, so
 * that managed code can call those COM objects directly. TypeIdentifier with ComImport and Guid
 * makes each type equivalent to the COM type with the same GUID, so the GUIDs, DispIds and
 * marshaling attributes must stay identical to the COM definitions.
 */
namespace Microsoft.Office.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeIdentifier()]
    [ComImport()]
    [Guid("000C0395-0000-0000-C000-000000000046")]
    public interface IRibbonControl
    {

        [DispId(2)]
        object Context
        {
            // Context comes back as an IDispatch pointer, so callers get a late-bound COM object
            // and must cast it to the interface they expect.
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    [TypeIdentifier()]
    [ComImport()]
    [Guid("000C0396-0000-0000-C000-000000000046")]
    public interface IRibbonExtensibility
    {

        /// <summary>
        /// Office passes a ribbon ID and takes the returned BSTR as ribbon markup.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetCustomUI([In()] [MarshalAs(UnmanagedType.BStr)] string RibbonID);
    }
}

namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using Microsoft.Office.Core;


    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlAttachmentType")]
    public enum OlAttachmentType
    {
        /// <summary>
        /// Values cross COM as raw integers, so each must equal its COM constant.
        /// </summary>
        olByValue = 1,
        olByReference = 4,
        olEmbeddeditem = 5,
        olOLE = 6,
    }

    [TypeIdentifier()]
    [ComImport()]
    [Guid("00063007-0000-0000-C000-000000000046")]
    public interface Attachment
    {
        [DispId(12289)]
        string DisplayName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(12289)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In()] [DispId(12289)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Only a getter is declared, so FileName is read-only through this interface.
        /// </summary>
        [DispId(14084)]
        string FileName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(14084)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(14085)]
        OlAttachmentType Type { [DispId(14085)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// DispId 104 is the member the COM object looks up when this is called.
        /// </summary>
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAsFile([In()] [MarshalAs(UnmanagedType.BStr)] string Path);


    }
}
