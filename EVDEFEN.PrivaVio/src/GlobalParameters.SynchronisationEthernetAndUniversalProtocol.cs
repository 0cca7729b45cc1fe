/*
 * Copies one parameter at a time from the active radio modem to the other modems of the same model
 * in the container, flags each entry whose value really changed, and then refreshes the container.
 * Each public method handles one setting. It reads the active modem's model with GetTypeDR, walks
 * RMC.Controls by index, skips entries of the other model, and casts the entry and the active
 * modem to the shared model before it compares and copies. The two models keep the same setting
 * under different member names and paths, so each branch uses the member of the type it casts to.
 * DR400Av2 protocol values sit under AllParameters.Protocol, while DR400Av1 values sit under
 * AllParameters.Parameters, and every method ends with RMC.Refresh whether or not anything
 * changed.
 */
using System;

namespace EVDEFEN.PrivaVio
{
    static partial class GlobalParameters
    {
        // Synchronisierung der Parameter
        // SynchronisationPeriod
        public static void SynchronisationPeriod()
        {

            // The switch picks the branch from the active modem's model. Any model other than
            // DR400Av2 or DR400Av1 matches no case, so nothing is copied, yet Refresh at the end
            // still runs.
            switch (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                // In this branch the casts of Active to DR400Av2 are backed by the case that was
                // matched.
                case EVDEFEN.RadioModem.TypeDR.DR400Av2:
                    // Visits every entry by index. With an empty Controls list the loop body never
                    // runs and the method goes straight to Refresh.
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // Only entries of the active modem's model take part, and the DR400Av2
                        // cast of the entry below is reached only for them. Entries of the other
                        // model keep their own value.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                        {
                            // Comparing before writing means Changed is raised only where a value
                            // really differs. Example: the active period is 5 and the entries hold
                            // 5, 3 and a DR400Av1. Only the second entry is written to 5 and
                            // flagged.
                            if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Settings.SynchronisationPeriod != ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Settings.SynchronisationPeriod)
                            {
                                ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Settings.SynchronisationPeriod = ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Settings.SynchronisationPeriod;
                                // These methods only ever set Changed to true and never clear it.
                                // An entry that was already flagged stays flagged, and an entry
                                // whose value already matched keeps whatever flag it had.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
                // The DR400Av1 model has its own layout. In this method
                // its branch copies Modem.MaxMessLength, not a Settings field.
                case EVDEFEN.RadioModem.TypeDR.DR400Av1:
                    // Same walk as above, but for DR400Av1 entries while the active modem is
                    // DR400Av1.
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // This check guards the DR400Av1 cast, just as the DR400Av2 check does
                        // above.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av1)
                        {
                            // Casting Active to DR400Av1 here is backed by the case that selected
                            // this branch.
                            if (((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Modem.MaxMessLength != ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Modem.MaxMessLength)
                            {
                                ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Modem.MaxMessLength = ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Modem.MaxMessLength;
                                // The flag follows the same rule as in the DR400Av2 branch: it is
                                // set only after an actual change of the value.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
            }
            // Main
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Refresh();
        }

        // SynchronisationSize
        public static void SynchronisationSize()
        {
            // Same shape as SynchronisationPeriod, except that both models keep this value under
            // Parameters.Other.SynchronisationSize, so the two branches differ only in the type
            // they cast to.
            switch (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                case EVDEFEN.RadioModem.TypeDR.DR400Av2:
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // Entries of the other model are skipped, so a mixed list only has its
                        // same-model part brought in line with the active modem.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                        {
                            // Example: the active size is 8 and two DR400Av2 entries hold 8 and
                            // 16. The second is set to 8 and flagged, and the first is left
                            // untouched.
                            if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Other.SynchronisationSize != ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Other.SynchronisationSize)
                            {
                                ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Other.SynchronisationSize = ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Other.SynchronisationSize;
                                // The flag is raised per entry, so Refresh below sees each entry
                                // that actually received a new value.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
                case EVDEFEN.RadioModem.TypeDR.DR400Av1:
                    // Walks the list again, this time for DR400Av1 entries.
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av1)
                        {
                            // Same compare-then-copy step on the DR400Av1 type, backed by the type
                            // check just above.
                            if (((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Other.SynchronisationSize != ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Other.SynchronisationSize)
                            {
                                ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Other.SynchronisationSize = ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Other.SynchronisationSize;
                                // Unchanged entries keep their previous Changed state.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
            }
            // Main
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Refresh();
        }

        // EthernetLocalPort
        public static void EthernetLocalPort()
        {
            // Copies the local Ethernet port. DR400Av2 holds it as Ethernet.LocalPort and DR400Av1
            // as Ethernet.MyPort, so each branch reads and writes the member of its own cast.
            switch (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                case EVDEFEN.RadioModem.TypeDR.DR400Av2:
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // The DR400Av2 cast of the entry is only reached for entries that report
                        // this model.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                        {
                            // Example: the active LocalPort is 4001 and an entry holds 4000. The
                            // entry becomes 4001 and is flagged, while an entry already on 4001 is
                            // not written.
                            if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.LocalPort != ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.LocalPort)
                            {
                                ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.LocalPort = ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.LocalPort;
                                // Set only when the port was different.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
                case EVDEFEN.RadioModem.TypeDR.DR400Av1:
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // DR400Av1 entries are matched here, so the DR400Av1 cast below is reached
                        // only for them.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av1)
                        {
                            // The DR400Av1 counterpart uses MyPort on both sides of the comparison
                            // and the copy.
                            if (((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.MyPort != ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.MyPort)
                            {
                                ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.MyPort = ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.MyPort;
                                // Same flag rule: set only after a real change.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
            }
            // Main
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Refresh();
        }

        // EthernetRemoteIpAddress
        public static void EthernetRemoteIpAddress()
        {
            // Copies the remote IP address. DR400Av2 keeps it as Ethernet.VSPRemoteIpAddress and
            // DR400Av1 as Ethernet.ToIpAddress.
            switch (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                case EVDEFEN.RadioModem.TypeDR.DR400Av2:
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // Entries of the other model are left alone even when their address
                        // differs.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                        {
                            // The value is written only when the entry's address and the active
                            // one differ.
                            if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.VSPRemoteIpAddress != ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.VSPRemoteIpAddress)
                            {
                                ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.VSPRemoteIpAddress = ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.VSPRemoteIpAddress;
                                // Flagged only when the address was written.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
                case EVDEFEN.RadioModem.TypeDR.DR400Av1:
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // DR400Av1 entries only, matching the active model selected by the switch.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av1)
                        {
                            // Uses ToIpAddress on both sides, the DR400Av1 name for the same
                            // setting.
                            if (((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.ToIpAddress != ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.ToIpAddress)
                            {
                                ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.ToIpAddress = ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.ToIpAddress;
                                // Same flag rule as the DR400Av2 branch.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
            }
            // Main
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Refresh();
        }

        // EthernetRemotePort
        public static void EthernetRemotePort()
        {
            // Copies the remote port. DR400Av2 keeps it as Ethernet.VSPRemotePort and DR400Av1 as
            // Ethernet.ToPort.
            switch (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                case EVDEFEN.RadioModem.TypeDR.DR400Av2:

                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // Entries of the other model are not touched.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                        {
                            // Example: the active VSPRemotePort is 502 and an entry holds 503. The
                            // entry is set to 502 and flagged.
                            if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.VSPRemotePort != ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.VSPRemotePort)
                            {
                                ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.VSPRemotePort = ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.VSPRemotePort;
                                // Set only after a changed port.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
                case EVDEFEN.RadioModem.TypeDR.DR400Av1:
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // The DR400Av1 walk, reached only when the active modem is DR400Av1.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av1)
                        {
                            // Compares and copies ToPort, the DR400Av1 member for this setting.
                            if (((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.ToPort != ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.ToPort)
                            {
                                ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.ToPort = ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.ToPort;
                                // Same flag rule.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
            }
            // Main
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Refresh();
        }
        // EthernetVSPMode
        public static void EthernetVSPMode()
        {
            // Activ is DR400A
            if(EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    { if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                             {
                                 // The if just above has no braces and wraps the whole loop, so
                                 // this method acts only when the active modem is DR400Av2 and
                                 // only on DR400Av2 entries. With a DR400Av1 active modem nothing
                                 // is copied, but Refresh below still runs.
                                 if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.VSPMode != ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.VSPMode)
                                 {
                                     ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Ethernet.VSPMode = ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.VSPMode;
                                     // Flagged only when VSPMode was actually written.
                                     EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                                 }
                             }
                    }
            // Main
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Refresh();
        }

        // RadioProtocolTransparent
        // TransparentToAddress
        public static void TransparentToAddress()
        {
            // Copies the transparent-protocol target address. DR400Av2 keeps it as
            // AllParameters.Protocol.TransparentToAddress, and DR400Av1 as
            // AllParameters.Parameters.Protocol.ToAddress.
            switch (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                case EVDEFEN.RadioModem.TypeDR.DR400Av2:
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // Only DR400Av2 entries are compared here.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                        {
                            // The address is copied whenever it differs, whatever protocol the
                            // entry is set to.
                            if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.TransparentToAddress != ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.TransparentToAddress)
                            {
                                ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.TransparentToAddress = ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.TransparentToAddress;
                                // The entry is flagged only if its Protocol.Type equals the active
                                // modem's. Example: the active Type is A, and an entry with Type B
                                // and a different address receives the new address without being
                                // flagged. A later call then finds the values equal and leaves the
                                // flag as it is.
                                if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.Type == ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type)
                                {
                                    // Reached only when the value was written and the protocol
                                    // types match.
                                    EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                                }
                            }
                        }
                    }
                    break;
                case EVDEFEN.RadioModem.TypeDR.DR400Av1:
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // In the DR400Av1 branch there is no Protocol.Type check before flagging.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av1)
                        {
                            // Any differing ToAddress is copied and flagged, whatever protocol the
                            // entry uses.
                            if (((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Protocol.ToAddress != ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Protocol.ToAddress)
                            {
                                ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Protocol.ToAddress = ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Protocol.ToAddress;
                                // Set whenever the DR400Av1 address changed.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
            }
            // Main
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Refresh();
        }
        // RadioProtocolUniversal
        // UniversalMode
        public static void UniversalMode()
        {
            // Activ is DR400A
            if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                {
                    // The brace-less if above wraps this whole loop, so UniversalMode is only
                    // copied when the active modem is DR400Av2, and only onto DR400Av2 entries.
                    if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                    {
                        // The mode is written whenever it differs from the active one.
                        if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.UniversalMode != ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.UniversalMode)
                        {
                            ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.UniversalMode = ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.UniversalMode;
                            // The flag depends on the entry's Protocol.Type matching the active
                            // modem's, just as in TransparentToAddress. An entry on another
                            // protocol gets the new mode but no flag.
                            if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.Type == ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type)
                            {
                                // Reached only after a write to an entry on the same protocol
                                // type.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                }
            // Outside the if, so Refresh runs for any active model, even when nothing was copied.
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Refresh();
        }

        // UniversalPosition
        public static void UniversalPosition()
        {
            // Copies the universal-protocol position. DR400Av2 keeps it as
            // Protocol.UniversalPosition and DR400Av1 as Parameters.Protocol.AddressPosition.
            switch (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                case EVDEFEN.RadioModem.TypeDR.DR400Av2:
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // Only DR400Av2 entries take part in this branch.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                        {
                            // Example: the active position is 2 and an entry holds 0. The entry is
                            // set to 2.
                            if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.UniversalPosition != ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.UniversalPosition)
                            {
                                ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.UniversalPosition = ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.UniversalPosition;
                                // Whether that entry is flagged then depends on its Protocol.Type
                                // matching the active one. The copy itself does not depend on it.
                                if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.Type == ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type)
                                {
                                    // Reached only when both the value changed and the protocol
                                    // types match.
                                    EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                                }
                            }
                        }
                    }
                    break;
                case EVDEFEN.RadioModem.TypeDR.DR400Av1:
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // DR400Av1 entries only.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av1)
                        {
                            // In this branch no protocol-type check follows, so any change of
                            // AddressPosition is flagged.
                            if (((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Protocol.AddressPosition != ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Protocol.AddressPosition)
                            {
                                ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Protocol.AddressPosition = ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Protocol.AddressPosition;
                                // Set whenever the DR400Av1 position changed.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
            }
            // Main
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Refresh();
        }

        // UniversalSize
        public static void UniversalSize()
        {
            // Copies the universal-protocol size. DR400Av2 keeps it as Protocol.UniversalSize and
            // DR400Av1 as Parameters.Protocol.AddressSize.
            switch (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                case EVDEFEN.RadioModem.TypeDR.DR400Av2:
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // Only DR400Av2 entries are compared in this branch.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                        {
                            // The size is written whenever it differs from the active modem's.
                            if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.UniversalSize != ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.UniversalSize)
                            {
                                ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.UniversalSize = ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.UniversalSize;
                                // The flag is again tied to a matching Protocol.Type. An entry on
                                // another protocol receives the size but stays unflagged.
                                if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.Type == ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type)
                                {
                                    // Reached only for a changed value on an entry with the same
                                    // protocol type.
                                    EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                                }
                            }
                        }
                    }
                    break;
                case EVDEFEN.RadioModem.TypeDR.DR400Av1:
                    for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                    {
                        // DR400Av1 entries only.
                        if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av1)
                        {
                            // No protocol-type check follows in this branch. A differing
                            // AddressSize is copied and flagged.
                            if (((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Protocol.AddressSize != ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Protocol.AddressSize)
                            {
                                ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Parameters.Protocol.AddressSize = ((EVDEFEN.RadioModem.DR400Av1)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Protocol.AddressSize;
                                // Set whenever the DR400Av1 size changed.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                    break;
            }
            // Main
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Refresh();
        }

        // RadioProtocolIEC_870_5_101
        // IEC_870_5_101Mode
        public static void IEC_870_5_101Mode()
        {
            // Activ is DR400A
            if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                for (Int32 Controls = 0; Controls < EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls.Count; Controls++)
                {
                    // The brace-less if above makes this loop run only for a DR400Av2 active
                    // modem, and only DR400Av2 entries are touched.
                    if (EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem.GetTypeDR() == EVDEFEN.RadioModem.TypeDR.DR400Av2)
                    {
                        // The mode is copied whenever it differs, whatever protocol the entry is
                        // set to.
                        if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.IEC_870_5_101Mode != ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.IEC_870_5_101Mode)
                        {
                            ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.IEC_870_5_101Mode = ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.IEC_870_5_101Mode;
                            // The flag is raised only when the entry's Protocol.Type equals the
                            // active one's, as in the other DR400Av2 protocol methods.
                            if (((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].RadioModem).AllParameters.Protocol.Type == ((EVDEFEN.RadioModem.DR400Av2)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type)
                            {
                                // Reached only after a write to an entry on the same protocol
                                // type.
                                EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Controls[Controls].Changed = true;
                            }
                        }
                    }
                }
            // Runs for any active model, including when the if above skipped the loop.
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Refresh();
        }
    }
}
