/*
 * Checks how Scanner is wired to ScannerClass. It confirms that `new Scanner()` compiles to
 * constructing ScannerClass, which carries the expected GUID. It also confirms that ScannerClass
 * implements every _DScanner member under the same name and DispId.
 */
namespace SCANNERLib.Tests
{
    using System;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices;
    using Xunit;

    public class ScannerTests
    {
        [Fact]
        public void NewScannerCreatesTheControlsClass()
        {
            Func<Scanner> create = () => new Scanner();

            // The compiler turns `new Scanner()` into a newobj of the CoClass's constructor.
            byte[] il = create.Method.GetMethodBody().GetILAsByteArray();
            // Finds the first newobj byte in the lambda's IL. The four bytes after it are the
            // constructor's metadata token.
            int newobj = Array.IndexOf(il, (byte)OpCodes.Newobj.Value);
            // The token is resolved in the lambda's own module.
            MethodBase constructor = create.Method.Module.ResolveMethod(BitConverter.ToInt32(il, newobj + 1));

            Assert.Equal(typeof(ScannerClass), constructor.DeclaringType);
            Assert.Equal(new Guid("831A607C-77CA-4F8E-B37F-980574AC63FA"), typeof(ScannerClass).GUID);
            Assert.True(typeof(Scanner).IsAssignableFrom(typeof(ScannerClass)));
        }

        [Fact]
        public void CallsThroughScannerReachTheControlUnderTheSameDispatchIds()
        {
            Assert.Contains(typeof(_DScanner), typeof(Scanner).GetInterfaces());
            Assert.Equal(typeof(_DScanner).GUID, typeof(Scanner).GUID);

            InterfaceMapping map = typeof(ScannerClass).GetInterfaceMap(typeof(_DScanner));
            // _DScanner has 72 members, and each one is mapped to a method of ScannerClass.
            Assert.Equal(72, map.InterfaceMethods.Length);
            for (int i = 0; i < map.InterfaceMethods.Length; i++)
            {
                // Entry i of InterfaceMethods pairs with entry i of TargetMethods, so the names
                // and DispIds are compared member by member.
                Assert.Equal(map.InterfaceMethods[i].Name, map.TargetMethods[i].Name);
                Assert.Equal(
                    map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>().Value,
                    map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>().Value);
            }
        }
    }
}
