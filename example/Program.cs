/*
 * Exits with 2 when arguments are missing, 1 when the control refuses a call, and 0 otherwise; the
 * driver calls run in a fixed order inside one try block.
 */
using System;
using System.Windows.Forms;
using AxMWC02Lib;

namespace Example
{
    /// <summary>
    /// Hosts AxMWC02 and drives the firewall control: loads and starts the driver, sets a profile,
    /// creates and deletes a rule, and stops the driver, printing what each call returns.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // args[0] and args[1] feed SetProfile and args[2] through args[9] feed CreateRule, so
            // ten arguments are needed; extras are ignored.
            if (args.Length < 10)
            {
                Console.Error.WriteLine("usage: example UUID PROFILE F1 F2 F3 F4 F5 F6 F7 F8");
                return 2;
            }
            using (var firewall = new AxMWC02())
            {
                try
                {
                    firewall.CreateControl();
                }
                catch (NotSupportedException)
                {
                    // The program only reports this and goes on to the calls below, whose
                    // InvalidActiveXStateException is caught there.
                    Console.WriteLine("This runtime cannot host ActiveX controls.");
                }
                try
                {
                    // A throw from any call skips the rest, so StopFWDriver runs only when every
                    // earlier call succeeds.
                    Console.WriteLine("LoadFWDriver: " + firewall.LoadFWDriver());
                    Console.WriteLine("StartFWDriver: " + firewall.StartFWDriver());
                    Console.WriteLine("SetProfile: " + firewall.SetProfile(args[0], args[1]));
                    Console.WriteLine("CreateRule: " + firewall.CreateRule(args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9]));
                    Console.WriteLine("DeleteRule: " + firewall.DeleteRule());
                    Console.WriteLine("StopFWDriver: " + firewall.StopFWDriver());
                }
                catch (AxHost.InvalidActiveXStateException e)
                {
                    Console.Error.WriteLine(e);
                    return 1;
                }
            }
            return 0;
        }
    }
}
