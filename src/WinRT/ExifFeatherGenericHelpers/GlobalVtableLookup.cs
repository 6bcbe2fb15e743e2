/*
 * At module load, registers two lookups with the WinRT interop layer for managed objects handed to
 * native code: one gives the COM interfaces to expose, the other gives the runtime class name to
 * report. Both match on the type's full name and return null for every other type.
 */
namespace WinRT.ExifFeatherGenericHelpers
{
    using System;
    using System.Runtime.CompilerServices;

    internal static class GlobalVtableLookup
    {
        [ModuleInitializer]
        internal static void InitializeGlobalVtableLookup()
        {
            ComWrappersSupport.RegisterTypeComInterfaceEntriesLookup(LookupVtableEntries);
            ComWrappersSupport.RegisterTypeRuntimeClassNameLookup(LookupRuntimeClassName);
        }

        /// <summary>
        /// Both read-only list types are exposed as non-generic IList plus IEnumerable, so native
        /// XAML code can index and enumerate them.
        /// </summary>
        private static System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]? LookupVtableEntries(System.Type type)
        {
            switch (type.ToString())
            {
                // Type.ToString gives the namespace-qualified name, so only these exact types
                // match.
                case "System.Collections.Specialized.SingleItemReadOnlyList" or "System.Collections.Specialized.ReadOnlyList":
                    return new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[]
                    {
                    new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                    {
                        IID = ABI.System.Collections.IListMethods.IID,
                        Vtable = ABI.System.Collections.IListMethods.AbiToProjectionVftablePtr,
                    },
                    new System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                    {
                        IID = ABI.System.Collections.IEnumerableMethods.IID,
                        Vtable = ABI.System.Collections.IEnumerableMethods.AbiToProjectionVftablePtr,
                    }
                    };
            }
            return null;
        }

        private static string? LookupRuntimeClassName(System.Type type)
        {
            switch (type.ToString())
            {
                case "System.Collections.Specialized.SingleItemReadOnlyList" or "System.Collections.Specialized.ReadOnlyList":
                    // Pairs with the list entries above: native code sees the object as a bindable
                    // vector.
                    return "Microsoft.UI.Xaml.Interop.IBindableVector";
            }
            return null;
        }
    }
}
