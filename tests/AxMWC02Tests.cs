/*
 * Checks two things about the AxMWC02 wrapper: that each of its six methods throws
 * InvalidActiveXStateException naming itself, both on a fresh wrapper and after the activation
 * hooks run with no live control, and that the wrapper's CLSID, the coclass link and the DispIds
 * agree across the interop types.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxMWC02Lib;
using MWC02Lib;
using Xunit;

namespace AxMWC02Lib.Tests
{
    public class AxMWC02Tests
    {
        // Exposes the AxHost hooks that the runtime calls while it activates the control.
        class HostedAxMWC02 : AxMWC02
        {
            /// <summary>
            /// Detaching follows creation, as a sink must exist before it can be removed; any throw
            /// from the three hooks fails the test.
            /// </summary>
            public void Activate()
            {
                AttachInterfaces();
                CreateSink();
                DetachSink();
            }
        }

        static void AssertRefused(AxMWC02 control)
        {
            var calls = new (string Name, Action Call)[]
            {
                ("SetProfile", () => control.SetProfile("uuid", "profile")),
                ("CreateRule", () => control.CreateRule("1", "2", "3", "4", "5", "6", "7", "8")),
                ("DeleteRule", () => control.DeleteRule()),
                ("LoadFWDriver", () => control.LoadFWDriver()),
                ("StartFWDriver", () => control.StartFWDriver()),
                ("StopFWDriver", () => control.StopFWDriver()),
            };
            foreach (var (name, call) in calls)
            {
                var e = Assert.Throws<AxHost.InvalidActiveXStateException>(call);
                // Matching on "Invoke:" plus the name, e.g. "Invoke:DeleteRule", proves the
                // refusal came from the method that was called.
                Assert.Contains("Invoke:" + name, e.ToString());
            }
        }

        [Fact]
        public void EveryCallBeforeTheControlIsActiveIsRefusedByName()
        {
            using (var control = new AxMWC02())
            {
                AssertRefused(control);
            }
        }

        [Fact]
        public void HooksAbsorbAMissingControlAndCallsStayRefused()
        {
            using (var control = new HostedAxMWC02())
            {
                control.Activate();
                AssertRefused(control);
            }
        }

        [Fact]
        public void InteropTypesAgreeOnClsidDispIdsAndCoClass()
        {
            var clsid = typeof(AxMWC02).GetCustomAttribute<AxHost.ClsidAttribute>().Value;
            // The attribute holds the CLSID as a string; parsing it into a Guid makes the compare
            // ignore braces and letter case.
            Assert.Equal(typeof(MWC02Class).GUID, new Guid(clsid));
            Assert.Equal(typeof(MWC02Class), typeof(MWC02).GetCustomAttribute<CoClassAttribute>().CoClass);
            var methods = typeof(_DMWC02).GetMethods();
            Assert.Equal(6, methods.Length);
            foreach (var method in methods)
            {
                // GetMethod returns null for a name MWC02Class lacks, which fails the test at the
                // DispId read.
                var implemented = typeof(MWC02Class).GetMethod(method.Name);
                Assert.Equal(method.GetCustomAttribute<DispIdAttribute>().Value, implemented.GetCustomAttribute<DispIdAttribute>().Value);
            }
        }
    }
}
