using System;
using System.Runtime.InteropServices;
using System.Text;

namespace App.Dialogs
{
    /// <summary>
    /// The start of the program: the main window, run with the licence host.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.Run(new ExchangeTasksForm(new LicenseHost()));
        }
    }

    internal sealed partial class StrongNameVerifier
    {
        [DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool StrongNameSignatureVerificationEx(string filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)] ref bool wasVerified);

        internal static void VerifyAssembly()
        {
            // The expected public key token is kept as Base64 text and decoded to bytes before
            // comparison.
            string publicKeyToken = "WK8NCz6GpSY=";
            // Newer runtimes go through the hosting interfaces. Older ones use the legacy verifier
            // with the same token.
            if (Holder72.Invoke(SingletonHolder051.Execute()) >= BlobReader.ReadInt32(98428))
            {
                NativeStrongName.ValidateStrongName(publicKeyToken);
                return;
            }
            ValidateLegacy(publicKeyToken);
        }

        /// <summary>
        /// The check for runtimes before the hosting interfaces: the assembly's public key token
        /// must be the expected one, and the runtime's verifier must accept its signature.
        /// </summary>
        private static void ValidateLegacy(string publicKeyToken)
        {
            System.Reflection.Assembly assembly = typeof(StrongNameVerifier).Assembly;
            byte[] token = assembly.GetName().GetPublicKeyToken();
            bool wasVerified = false;
            if (token == null || Convert.ToBase64String(token) != publicKeyToken || !StrongNameSignatureVerificationEx(assembly.Location, true, ref wasVerified))
            {
                throw new System.Security.SecurityException("Strong name validation for the assembly '" + assembly.FullName + "' failed.");
            }
        }

        private sealed class NativeStrongName
        {
            /// <summary>
            /// These identifiers are read once, when the class is first used, and are passed by ref
            /// to native calls, so they must stay fields rather than constants.
            /// </summary>
            private static Guid StrongNameClassId = ReadGuid(98516);

            private static Guid StrongNameInterfaceId = ReadGuid(98560);

            private static Guid MetaHostClassId = ReadGuid(98604);

            private static Guid MetaHostInterfaceId = ReadGuid(98648);

            private static Guid RuntimeInfoInterfaceId = ReadGuid(98692);

            [DllImport("mscoree.dll", EntryPoint = "CLRCreateInstance")]
            private static extern int CLRCreateInstance(ref Guid classId, ref Guid interfaceId, ref IntPtr instance);

            /// <summary>
            /// Each field of the Guid takes one 4-byte slot, 11 slots in all, and each value is
            /// narrowed to the width of its field.
            /// </summary>
            private static Guid ReadGuid(int offset)
            {
                return new Guid((uint)BlobReader.ReadInt32(offset), (ushort)BlobReader.ReadInt32(offset + 4), (ushort)BlobReader.ReadInt32(offset + 8), (byte)BlobReader.ReadInt32(offset + 12), (byte)BlobReader.ReadInt32(offset + 16), (byte)BlobReader.ReadInt32(offset + 20), (byte)BlobReader.ReadInt32(offset + 24), (byte)BlobReader.ReadInt32(offset + 28), (byte)BlobReader.ReadInt32(offset + 32), (byte)BlobReader.ReadInt32(offset + 36), (byte)BlobReader.ReadInt32(offset + 40));
            }

            internal static void ValidateStrongName(string publicKeyToken)
            {
                // The starting value of the flag decides the outcome when an exception is thrown
                // before it is reassigned, because the catch only records the exception.
                bool flag = (byte)BlobReader.ReadInt32(98464) != 0;
                Exception ex = null;
                try
                {
                    if (publicKeyToken != null)
                    {
                        // A token whose length does not exceed the threshold skips the byte
                        // comparison entirely.
                        if (SingletonHolder12.Invoke(publicKeyToken) > BlobReader.ReadInt32(98468))
                        {
                            byte[] array = InstanceHolder1464.Invoke(publicKeyToken);
                            if (array != null)
                            {
                                byte[] array2 = HashComputer.Invoke(AlcoveMarker.Invoke(GrottoToken.Execute()));
                                // Only the indices chosen by the start and step values are
                                // compared. If the computed token is shorter than the expected
                                // one, the index error is caught and reported as a validation
                                // failure.
                                for (int i = BlobReader.ReadInt32(98472); i < array.Length; i += BlobReader.ReadInt32(98476))
                                {
                                    if (array[i] != array2[i])
                                    {
                                        throw HarborToken.Execute("Public Key mistmatch");
                                    }
                                }
                            }
                        }
                    }
                    // An assembly with no file location, such as one loaded from bytes, has
                    // nothing on disk to verify, so the flag falls back to a stored value instead
                    // of calling the runtime.
                    string text = InstanceHolder1402.Invoke(GrottoToken.Execute());
                    if (text == null || SingletonHolder12.Invoke(text) == 0)
                    {
                        flag = (byte)BlobReader.ReadInt32(98480) != 0;
                    }
                    else
                    {
                        // Any failure here becomes an exception, so the caught message can be
                        // appended to the final error.
                        flag = VerifyThroughRuntime(text);
                        if (!flag)
                        {
                            throw HarborToken.Execute("Verification via API failed.");
                        }
                    }
                }
                catch (Exception ex2)
                {
                    ex = ex2;
                }
                if (!flag)
                {
                    // The error names the assembly. When an exception was caught, its text is
                    // appended so the cause survives into the single thrown error.
                    string text2 = Siderite.Call("Strong name validation for the assembly '", SingletonHolder069.Invoke(AlcoveMarker.Invoke(GrottoToken.Execute())), "'  failed. Assembly not strong-named or is tampered. ");
                    if (ex != null)
                    {
                        text2 = ChoiceBuilder.Call(text2, InstanceHolder1202.Invoke(ex));
                    }
                    throw HarborToken.Execute(text2);
                }
            }

            private static bool VerifyThroughRuntime(string assemblyPath)
            {
                IStrongNameInfo metaHost = null;
                IClrRuntimeHost runtimeInfo = null;
                IStrongNameVerifier strongName = null;
                try
                {
                    IntPtr zero = IntPtr.Zero;
                    int num = CLRCreateInstance(ref MetaHostClassId, ref MetaHostInterfaceId, ref zero);
                    if (num == 0)
                    {
                        if (Holder28.Execute(zero, IntPtr.Zero))
                        {
                            // The raw pointer is wrapped in a managed COM object and then
                            // released. The wrapper then holds its own reference, and the extra
                            // count that came back with the pointer does not leak. Keep this
                            // order, because releasing before wrapping could free the object.
                            metaHost = InstanceHolder0602.Execute(zero) as IStrongNameInfo;
                            InstanceHolder1322.Execute(zero);
                            string text = Quince.Invoke(SingletonHolder051.Execute());
                            // The runtime is requested by version text. The text is "v" plus the
                            // leading part of the current runtime version, cut at a separator
                            // character, so it must match a name the host knows.
                            text = ChoiceBuilder.Call("v", ValueHolderF.Invoke(text, BlobReader.ReadInt32(98484), BaseDirectoryHolder.Invoke(text, (char)BlobReader.ReadInt32(98488))));
                            // The out handle is cleared before each query, so a failed call cannot
                            // leave the previous, already released pointer in the variable that is
                            // checked next.
                            zero = IntPtr.Zero;
                            num = metaHost.GetInterfaceHandle(text, ref RuntimeInfoInterfaceId, out zero);
                            if (num == 0)
                            {
                                if (Holder28.Execute(zero, IntPtr.Zero))
                                {
                                    runtimeInfo = InstanceHolder0602.Execute(zero) as IClrRuntimeHost;
                                    InstanceHolder1322.Execute(zero);
                                    zero = IntPtr.Zero;
                                    num = runtimeInfo.GetRuntimeInterface(ref StrongNameClassId, ref StrongNameInterfaceId, ref zero);
                                    if (num == 0)
                                    {
                                        if (Holder28.Execute(zero, IntPtr.Zero))
                                        {
                                            strongName = InstanceHolder0602.Execute(zero) as IStrongNameVerifier;
                                            InstanceHolder1322.Execute(zero);
                                            byte b = (byte)BlobReader.ReadInt32(98492);
                                            num = strongName.VerifySignature(assemblyPath, (byte)BlobReader.ReadInt32(98496), ref b);
                                            // A nonzero HRESULT from VerifySignature takes the
                                            // first branch without reading the out flag. Otherwise
                                            // the result depends on whether the wasVerified byte
                                            // equals the configured value, so a call can succeed
                                            // and still report failure.
                                            int verified = num != 0 ? BlobReader.ReadInt32(98508) : ((b == BlobReader.ReadInt32(98500) ? 1 : 0) == BlobReader.ReadInt32(98504) ? 1 : 0);
                                            return verified != 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Wrappers are released in the reverse order of acquisition. Each one is
                    // nulled so it is released at most once, even when an earlier step returned or
                    // threw.
                    if (strongName != null)
                    {
                        InstanceHolder0623.Execute(strongName);
                        strongName = null;
                    }
                    if (runtimeInfo != null)
                    {
                        InstanceHolder0623.Execute(runtimeInfo);
                        runtimeInfo = null;
                    }
                    if (metaHost != null)
                    {
                        InstanceHolder0623.Execute(metaHost);
                        metaHost = null;
                    }
                }
                // This is reached only when some step returned a failing HRESULT or a null handle,
                // so the outcome of a partial lookup comes from the stored constant, not from any
                // check.
                return BlobReader.ReadInt32(98512) != 0;
            }

            /// <summary>
            /// Methods are called by vtable position. Reserved entries hold their slots, so no
            /// member may be removed or reordered.
            /// </summary>
            [ComImport]
            [Guid("D332DB9E-B9B3-4125-8207-A14884F53216")]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface IStrongNameInfo
            {
                [PreserveSig]
                int GetInterfaceHandle(string version, ref Guid interfaceId, out IntPtr handle);

                [PreserveSig]
                int GetNameBuffer(string filePath, StringBuilder buffer, ref uint bufferLength);

                [PreserveSig]
                int ReservedInfo1();

                [PreserveSig]
                int ReservedInfo2();

                [PreserveSig]
                int ReservedInfo3();

                [PreserveSig]
                int ReservedInfo4();

                [PreserveSig]
                int ReservedInfo5();
            }

            [ComImport]
            [Guid("BD39D1D2-BA2F-486a-89B0-B4B0CB466891")]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface IClrRuntimeHost
            {
                [PreserveSig]
                int ReservedRuntime1();

                [PreserveSig]
                int ReservedRuntime2();

                [PreserveSig]
                int ReservedRuntime3();

                [PreserveSig]
                int ReservedRuntime4();

                [PreserveSig]
                int ReservedRuntime5();

                [PreserveSig]
                int ReservedRuntime6();

                [PreserveSig]
                int GetRuntimeInterface(ref Guid classId, ref Guid interfaceId, ref IntPtr handle);

                [PreserveSig]
                int ReservedRuntime7();

                [PreserveSig]
                int ReservedRuntime8();

                [PreserveSig]
                int ReservedRuntime9();

                [PreserveSig]
                int ReservedRuntime10();

                [PreserveSig]
                int ReservedRuntime11();
            }

            [ComImport]
            [Guid("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D")]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface IStrongNameVerifier
            {
                [PreserveSig]
                int ReservedVerifier1();

                [PreserveSig]
                int ReservedVerifier2();

                [PreserveSig]
                int ReservedVerifier3();

                [PreserveSig]
                int ReservedVerifier4();

                [PreserveSig]
                int ReservedVerifier5();

                [PreserveSig]
                int ReservedVerifier6();

                [PreserveSig]
                int ReservedVerifier7();

                [PreserveSig]
                int ReservedVerifier8();

                [PreserveSig]
                int ReservedVerifier9();

                [PreserveSig]
                int ReservedVerifier10();

                [PreserveSig]
                int ReservedVerifier11();

                [PreserveSig]
                int ReservedVerifier12();

                [PreserveSig]
                int ReservedVerifier13();

                [PreserveSig]
                int ReservedVerifier14();

                [PreserveSig]
                int ReservedVerifier15();

                [PreserveSig]
                int ReservedVerifier16();

                [PreserveSig]
                int ReservedVerifier17();

                [PreserveSig]
                int ReservedVerifier18();

                [PreserveSig]
                int ReservedVerifier19();

                [PreserveSig]
                int ReservedVerifier20();

                /// <summary>
                /// VerifySignature must remain at this exact slot among the reserved entries for
                /// the native call to reach it.
                /// </summary>
                [PreserveSig]
                int VerifySignature(string filePath, byte forceVerification, ref byte wasVerified);

                [PreserveSig]
                int ReservedVerifier21();

                [PreserveSig]
                int ReservedVerifier22();

                [PreserveSig]
                int ReservedVerifier23();

                [PreserveSig]
                int ReservedVerifier24();
            }
        }
    }
}
