/*
 * Copies one protocol setting from the active radio modem to the other modems in the container,
 * with one method per setting: BIISMode, BIISTimeOut, Topcon_gsmToAddress and MiniNetMode. Each
 * method acts only when the active modem is a DR400Av2. It walks RMC.Controls, and for every
 * DR400Av2 whose value differs it copies the active value. It flags that control as Changed only
 * when its protocol Type equals the active one. All four methods then call RMC.Refresh, whether or
 * not anything was copied, and each reads RMC.Active and its RadioModem without a null check.
 */
using System;

namespace EVDEFEN.PrivaVio
{
    /// <summary>
    /// Контейнер для глобальных параметров, которые доступны в любой части программы.
    /// </summary>
    static partial class GlobalParameters
    {
        /// <summary>
        /// Copies the active modem's BIISMode. Example: the active modem has Type A with the mode
        /// on. A DR400Av2 with Type A and the mode off gets the mode set and is marked Changed. One
        /// with Type B also gets the mode but is not marked.
        /// </summary>
        public static void BIISMode()
        {
            int i;

            // The casts of the active modem to DR400Av2 below are valid only because this type
            // check comes first; any other active type skips the loop entirely.
            EVDEFEN.RadioModem.TypeDR typeDR = Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

            if (typeDR == RadioModem.TypeDR.DR400Av2)
            {
                for (i = 0; i < Tools.RadioModemContainer.RMC.Controls.Count; i++)
                {
                    RadioModem.TypeDR temptype = Tools.RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    // Modems of other types are left untouched. A control whose value already
                    // matches, including the active one if it is listed, is neither rewritten nor
                    // flagged.
                    if (temptype == RadioModem.TypeDR.DR400Av2)
                        if (((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.BIISMode != ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.BIISMode)
                        {
                            ((EVDEFEN.RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.BIISMode = ((EVDEFEN.RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.BIISMode;
                            // Changed is set only for controls that share the active modem's
                            // protocol Type; a control with another Type still receives the new
                            // value but stays unflagged.
                            if (((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type == ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type)
                                Tools.RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                }
            }
            // Runs even when the active modem is not a DR400Av2 and nothing was copied.
            Tools.RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Same pattern as BIISMode, applied to BIISTimeOut.
        /// </summary>
        public static void BIISTimeOut()
        {
            int i;

            EVDEFEN.RadioModem.TypeDR typeDR = Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

            if (typeDR == RadioModem.TypeDR.DR400Av2)
            {
                for (i = 0; i < Tools.RadioModemContainer.RMC.Controls.Count; i++)
                {
                    RadioModem.TypeDR temptype = Tools.RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if (temptype == RadioModem.TypeDR.DR400Av2)
                        if (((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.BIISTimeOut != ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.BIISTimeOut)
                        {
                            ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.BIISTimeOut = ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.BIISTimeOut;
                            if (((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type == ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type)
                                Tools.RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                }
            }
            Tools.RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Same pattern as BIISMode, applied to Topcon_gsmToAddress.
        /// </summary>
        public static void Topcon_gsmToAddress()
        {
            int i;

            EVDEFEN.RadioModem.TypeDR typeDR = Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

            if (typeDR == RadioModem.TypeDR.DR400Av2)
            {
                for (i = 0; i < Tools.RadioModemContainer.RMC.Controls.Count; i++)
                {
                    RadioModem.TypeDR temptype = Tools.RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if (temptype == RadioModem.TypeDR.DR400Av2)
                        if (((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Topcon_gsmToAddress != ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Topcon_gsmToAddress)
                        {
                            ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Topcon_gsmToAddress = ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Topcon_gsmToAddress;
                            if (((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type == ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type)
                                Tools.RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                }
            }
            Tools.RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Same pattern as BIISMode, applied to MiniNetMode.
        /// </summary>
        public static void MiniNetMode()
        {
            int i;

            EVDEFEN.RadioModem.TypeDR typeDR = Tools.RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

            if (typeDR == RadioModem.TypeDR.DR400Av2)
            {
                for (i = 0; i < Tools.RadioModemContainer.RMC.Controls.Count; i++)
                {
                    RadioModem.TypeDR temptype = Tools.RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if (temptype == RadioModem.TypeDR.DR400Av2)
                        if (((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.MiniNetMode != ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.MiniNetMode)
                        {
                            ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.MiniNetMode = ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.MiniNetMode;
                            if (((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type == ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type)
                                Tools.RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                }
            }
            Tools.RadioModemContainer.RMC.Refresh();
        }
    }
}
