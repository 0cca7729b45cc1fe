/*
 * Routes each Option, Radio Modem and Diagnostic menu command of the RadioModems form to a
 * model-specific routine, chosen from the service state and the radio modem type. Every handler
 * first repaints the form, then asks Services.CheckState whether the state is Local, Remote or
 * something else. It then reads the type of RadioModemContainer.RMC.Connected with GetTypeDR and,
 * in most remote branches, the type of RMC.Active as well. Supported combinations call DR400Av2_*,
 * DR400Av1_* or DR400_* methods of the same partial class. Unsupported ones set
 * ControlMessages.Message from a resource key and call MessageError instead. Only read, write and
 * network read call refresh methods afterwards, and each calls a different set of them.
 */
using System;
using System.Windows.Forms;
using System.Resources;

using EVDEFEN;
using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Dialogs;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio
{
    public partial class RadioModems : Form
    {

        #region Option Menu

        /// <summary>
        /// Picks the read routine by state. Local uses only the connected modem's type. Remote
        /// needs both the connected and the active modem's types. Any other state lets the user
        /// pick a type in a RadioModemType dialog and then performs a local read. Whichever branch
        /// runs, including a refusal message or a cancelled dialog, the four refresh calls at the
        /// end run afterwards.
        /// </summary>
        private void readToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Read
            // Control.Refresh repaints the form synchronously, so it is drawn up to date before
            // the dialog or device routines below run on the UI thread.
            this.Refresh();

            // CheckState is called once and its result picks the branch. Local and Remote are
            // handled explicitly, and every other state value falls to default.
            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    // In the local case only the connected modem matters. A TypeDR value other
                    // than the three listed matches no case, so nothing is read, but the refresh
                    // calls at the end still run.
                    TypeDR typeRadioModem = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();

                    switch (typeRadioModem)
                    {
                        case TypeDR.DR400Av2:
                            DR400Av2_Local_Read();
                            break;
                        case TypeDR.DR400Av1:
                            DR400Av1_Local_Read();
                            break;
                        case TypeDR.DR400:
                            DR400_Local_Read();
                            break;
                    }

                    break;
                case Services.ServiceState.Remote:

                    // In the remote case the connected modem's type picks the outer branch and the
                    // active modem's type picks the inner one. The routine that runs depends on
                    // the pair, not on either type alone.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();

                    switch (typeConnected)
                    {
                        #region DR400Av2
                        case TypeDR.DR400Av2:

                            // With a DR400Av2 connected, an active DR400Av2 and an active DR400Av1
                            // both go through DR400Av2_Remote_Read; only an active DR400 is
                            // refused. Example: connected DR400Av2 and active DR400Av1 end in
                            // DR400Av2_Remote_Read, not DR400Av1_Remote_Read.
                            TypeDR typeActive = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive)
                            {
                                case TypeDR.DR400Av2:
                                    DR400Av2_Remote_Read();
                                    break;
                                case TypeDR.DR400Av1:
                                    DR400Av2_Remote_Read();
                                    break;
                                case TypeDR.DR400:
                                    // Message is assigned before MessageError is called, because
                                    // MessageError takes no argument. The text is looked up in
                                    // resources by the MB_Text_fiu key, and the same two-step
                                    // pattern is used for every refusal in this file.
                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;

                            }

                            break;

                        #endregion

                        #region DR400Av1
                        // With a DR400Av1 connected, only an active DR400Av1 is read, through
                        // DR400Av1_Remote_Read. An active DR400Av2 or DR400 is refused with the
                        // MB_Text_fiu message.
                        case TypeDR.DR400Av1:

                            // This is named TypeActive, differing from typeActive above only in
                            // case, because all case sections of one switch share a single
                            // declaration space. Declaring typeActive again here would not
                            // compile.
                            TypeDR TypeActive = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (TypeActive)
                            {
                                case TypeDR.DR400Av2:
                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                                case TypeDR.DR400Av1:
                                    DR400Av1_Remote_Read();
                                    break;
                                case TypeDR.DR400:
                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                            }

                            break;
                        #endregion

                        #region DR400
                        // A connected DR400 is refused in remote mode regardless of the active
                        // modem, so the active type is never read on this path.
                        case TypeDR.DR400:
                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                default:

                    // This branch does not read RMC.Connected; the type comes from the user's
                    // choice in RadioModemType instead. The three boolean arguments are passed as
                    // they stand; readNetwork passes true, true, false. rmType and dr also share
                    // the outer switch's scope with typeRadioModem and typeConnected, so each name
                    // must stay unique.
                    RadioModemType rmType = new RadioModemType(true, true, true);
                    DialogResult dr = rmType.ShowDialog();

                    // Only DialogResult.OK proceeds. Cancel or closing the dialog skips the read,
                    // but control still reaches the refresh calls after the switch.
                    if (dr == DialogResult.OK)
                    {
                        // The form is repainted again after the dialog closes, so the area the
                        // dialog covered is redrawn before the read starts.
                        this.Refresh();

                        // The chosen type maps to the same three local read routines as the Local
                        // branch; no remote read can be reached from here.
                        switch (rmType.RadioModemTypeName)
                        {
                            case TypeDR.DR400Av2:

                                DR400Av2_Local_Read();
                                break;
                            case TypeDR.DR400Av1:

                                DR400Av1_Local_Read();
                                break;
                            case TypeDR.DR400:

                                DR400_Local_Read();
                                break;
                        }
                    }

                    break;
            }

            // These run after every branch of the switch, in this order: the menu, then the
            // container's primary state, its routes and a general container refresh.
            // RefreshPrimaryState is called only here; readNetwork calls RefreshRoutes and Refresh
            // without it.
            MenuRefresh();
            RadioModemContainer.RMC.RefreshPrimaryState();
            RadioModemContainer.RMC.RefreshRoutes();
            RadioModemContainer.RMC.Refresh();
            #endregion
        }

        /// <summary>
        /// Mirrors the read dispatch for Local and Remote. Any other state, however, is refused
        /// with the MB_Text_armc message instead of offering a type dialog, so a write runs only
        /// when CheckState reports Local or Remote. Afterwards only MenuRefresh runs; the container
        /// refresh calls that follow a read are not made here.
        /// </summary>
        private void writeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Write
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    // Local writes follow the connected modem's type alone. An unlisted TypeDR
                    // value matches no case and writes nothing without showing a message.
                    TypeDR typeRadioModem = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();

                    switch (typeRadioModem)
                    {

                        case TypeDR.DR400Av2:

                            DR400Av2_Local_Write();
                            break;

                        case TypeDR.DR400Av1:

                            DR400Av1_Local_Write();
                            break;

                        case TypeDR.DR400:

                            DR400_Local_Write();
                            break;
                    }


                    break;
                case Services.ServiceState.Remote:

                    // The remote write uses the same connected/active pairing rules as the remote
                    // read, case for case.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();

                    switch (typeConnected)
                    {
                        #region DR400Av2
                        case TypeDR.DR400Av2:

                            // As in read, a connected DR400Av2 serves an active DR400Av2 and an
                            // active DR400Av1 alike through DR400Av2_Remote_Write.
                            TypeDR typeActive = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive)
                            {
                                case TypeDR.DR400Av2:

                                    DR400Av2_Remote_Write();
                                    break;

                                case TypeDR.DR400Av1:

                                    DR400Av2_Remote_Write();
                                    break;

                                case TypeDR.DR400:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                            }

                            break;
                        #endregion

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            // Named typeActive2 because typeActive is already declared in another
                            // case section of this same switch, and the sections share one scope.
                            TypeDR typeActive2 = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive2)
                            {
                                case TypeDR.DR400Av2:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                                case TypeDR.DR400Av1:

                                    DR400Av1_Remote_Write();
                                    break;
                                case TypeDR.DR400:
                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                            }


                            break;
                        #endregion

                        #region DR400
                        // A connected DR400 is refused without the active modem's type being read.
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }
                    break;
                default:

                    // States other than Local and Remote cannot write. Unlike read, no type dialog
                    // is offered as a fallback.
                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;

            }

            // MenuRefresh runs after every branch, including the refusals.
            MenuRefresh();
            #endregion
        }

        /// <summary>
        /// No CheckState call here: the type always comes from a RadioModemType dialog, so the
        /// service state does not affect the path. On OK it first invokes
        /// newToolStripMenuItem_Click with the same sender and event args, then calls the network
        /// read for the chosen type; DR400 is refused.
        /// </summary>
        private void readNetworkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Read Network
            this.Refresh();

            RadioModemType rmType = new RadioModemType(true, true, false);

            DialogResult dr = rmType.ShowDialog();

            if (dr == DialogResult.OK)
            {
                // Called before the type switch, so whatever the New handler does to the form
                // happens before the network read, and also before a DR400 refusal message.
                this.newToolStripMenuItem_Click(sender, e);

                switch (rmType.RadioModemTypeName)
                {
                    case TypeDR.DR400Av2:

                        DR400Av2_ReadNetwork();
                        break;

                    case TypeDR.DR400Av1:

                        DR400Av1_ReadNetwork();
                        break;

                    case TypeDR.DR400:

                        ControlMessages.Message = resources.GetString("MB_Text_fiu");
                        ControlMessages.MessageError();
                        break;
                }

                // These run inside the OK branch, so a cancelled dialog leaves the container
                // untouched. They also run after a DR400 refusal. RefreshPrimaryState is not part
                // of this sequence.
                RadioModemContainer.RMC.RefreshRoutes();
                RadioModemContainer.RMC.Refresh();
            }

            #endregion
        }

        /// <summary>
        /// Local and Remote share one path keyed only on the connected modem's type, so the active
        /// modem is never consulted. Other states are refused with MB_Text_armc. No refresh call
        /// follows, unlike read, write and network read.
        /// </summary>
        private void writeNetworkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Write Network
            this.Refresh();

            switch (Services.CheckState())
            {
                // The stacked case labels make Local and Remote run the same code.
                case Services.ServiceState.Local:
                case Services.ServiceState.Remote:

                    // DR400Av2 and DR400Av1 each have their own network write routine. An unlisted
                    // type matches no case and shows nothing.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();

                    switch (typeConnected)
                    {
                        #region DR400Av2
                        case TypeDR.DR400Av2:

                            DR400Av2_WriteNetwork();
                            break;
                        #endregion
                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            DR400Av1_WriteNetwork();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                default:

                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }
            #endregion
        }
        #endregion

        #region Radio Modem Menu
        /// <summary>
        /// Factory default runs only in Local state with a DR400Av2 connected. A connected DR400Av1
        /// or DR400 gets MB_Text_fiu, Remote gets MB_Text_ol and any other state gets MB_Text_armc,
        /// so the key shown tells which check refused the command.
        /// </summary>
        private void factoryDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Factory Deafult
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    // The type is read only in the Local branch. Remote and default refuse before
                    // any modem is queried.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected)
                    {
                        #region DR400Av2
                        case TypeDR.DR400Av2:

                            DR400Av2_Local_FactoryDefault();
                            break;
                        #endregion

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                // Remote is refused outright, without reading either modem's type.
                case Services.ServiceState.Remote:

                    ControlMessages.Message = resources.GetString("MB_Text_ol");
                    ControlMessages.MessageError();
                    break;

                default:

                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Restart runs only for DR400Av2: locally when the connected modem is a DR400Av2, and
        /// remotely when both the connected and the active modem are DR400Av2. Unlike read, an
        /// active DR400Av1 behind a connected DR400Av2 is refused here.
        /// </summary>
        private void restartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Restart
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    // Locally only DR400Av2 has a restart routine; DR400Av1 and DR400 show
                    // MB_Text_fiu.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected)
                    {
                        case TypeDR.DR400Av2:

                            DR400Av2_Local_Restart();
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                case Services.ServiceState.Remote:

                    // typeConnected2 is needed because typeConnected is already declared in the
                    // Local section of this same switch.
                    TypeDR typeConnected2 = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected2)
                    {
                        case TypeDR.DR400Av2:

                            // The active type is read only once the connected type is DR400Av2.
                            // With a DR400Av1 or DR400 connected, the command is refused without
                            // looking at the active modem.
                            TypeDR typeActive = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive)
                            {
                                case TypeDR.DR400Av2:

                                    DR400Av2_Remote_Restart();
                                    break;
                                case TypeDR.DR400Av1:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                                case TypeDR.DR400:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;

                            }
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                // States other than Local and Remote are refused with MB_Text_armc before any
                // modem type is read.
                default:

                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Uses the same gate as restart. Locally a DR400Av2 connected is required; remotely
        /// DR400Av2 must be both connected and active, and the matching Local or Remote date-time
        /// routine is called. Every other type combination shows MB_Text_fiu, and other states show
        /// MB_Text_armc.
        /// </summary>
        private void dateTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Date Time
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    // Only DR400Av2 is served locally, through DR400Av2_Local_DateTime.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected)
                    {
                        case TypeDR.DR400Av2:

                            DR400Av2_Local_DateTime();
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                case Services.ServiceState.Remote:

                    // Second name for the connected type, for the same shared-scope reason as in
                    // restart.
                    TypeDR typeConnected2 = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected2)
                    {
                        case TypeDR.DR400Av2:

                            // Example: connected DR400Av2 and active DR400Av2 call
                            // DR400Av2_Remote_DateTime; connected DR400Av2 and active DR400 show
                            // MB_Text_fiu.
                            TypeDR typeActive = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive)
                            {
                                case TypeDR.DR400Av2:

                                    DR400Av2_Remote_DateTime();
                                    break;
                                case TypeDR.DR400Av1:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                                case TypeDR.DR400:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;

                            }
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                default:

                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Follows the restart and date-time gate case for case; only the called routines differ,
        /// DR400Av2_Local_Compatibility and DR400Av2_Remote_Compatibility.
        /// </summary>
        private void compatibilityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Compatibility
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    // A local compatibility request needs a connected DR400Av2. Any listed type
                    // other than DR400Av2 is refused with MB_Text_fiu.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected)
                    {
                        case TypeDR.DR400Av2:

                            DR400Av2_Local_Compatibility();
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                case Services.ServiceState.Remote:

                    // Remote compatibility first requires a connected DR400Av2 before it looks at
                    // the active modem.
                    TypeDR typeConnected2 = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected2)
                    {
                        case TypeDR.DR400Av2:

                            // Example: connected DR400Av2 and active DR400Av1 land in the DR400Av1
                            // case below and show MB_Text_fiu. Read and write would run the
                            // DR400Av2 remote routine for the same pair.
                            TypeDR typeActive = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive)
                            {
                                case TypeDR.DR400Av2:

                                    DR400Av2_Remote_Compatibility();
                                    break;
                                case TypeDR.DR400Av1:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                                case TypeDR.DR400:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;

                            }
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                // States other than Local and Remote get MB_Text_armc.
                default:

                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Same gate as restart: DR400Av2 locally, or DR400Av2 both connected and active remotely.
        /// These reach DR400Av2_Local_AirProtocol or DR400Av2_Remote_AirProtocol respectively.
        /// </summary>
        private void airProtocolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region AirProtocol
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    // A local air-protocol request is accepted only when the connected modem is a
                    // DR400Av2.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected)
                    {
                        case TypeDR.DR400Av2:

                            DR400Av2_Local_AirProtocol();
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }
                    break;
                case Services.ServiceState.Remote:

                    // In Remote the connected DR400Av2 check comes first, then the active modem
                    // must also be DR400Av2.
                    TypeDR typeConnected2 = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected2)
                    {
                        case TypeDR.DR400Av2:

                            // Only the DR400Av2 active case calls a routine. Both other active
                            // types show MB_Text_fiu.
                            TypeDR typeActive = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive)
                            {
                                case TypeDR.DR400Av2:

                                    DR400Av2_Remote_AirProtocol();
                                    break;

                                case TypeDR.DR400Av1:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                                case TypeDR.DR400:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;

                            }
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                default:

                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Same gate as restart: DR400Av2 locally, or DR400Av2 both connected and active remotely.
        /// These call the Local or Remote statistic-parameters routine.
        /// </summary>
        private void statisticParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Statistic Paramters
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    // Locally only a connected DR400Av2 reaches
                    // DR400Av2_Local_StatisticParameters.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected)
                    {
                        case TypeDR.DR400Av2:

                            DR400Av2_Local_StatisticParameters();
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }
                    break;

                case Services.ServiceState.Remote:

                    // A connected DR400Av1 or DR400 is refused here before the active modem is
                    // read.
                    TypeDR typeConnected2 = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected2)
                    {
                        case TypeDR.DR400Av2:

                            // An active DR400Av1 or DR400 behind a connected DR400Av2 is refused
                            // with MB_Text_fiu.
                            TypeDR typeActive = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive)
                            {
                                case TypeDR.DR400Av2:

                                    DR400Av2_Remote_StatisticParameters();
                                    break;

                                case TypeDR.DR400Av1:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;

                                case TypeDR.DR400:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;

                            }
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                    }

                    break;
                default:

                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }
            #endregion
        }
        #endregion

        #region Diagnostic Menu
        /// <summary>
        /// Channels runs only locally, for DR400Av2 and DR400Av1, each through its own routine.
        /// Remote shows MB_Text_ol whatever the modem types, a connected DR400 shows MB_Text_fiu,
        /// and other states show MB_Text_armc.
        /// </summary>
        private void channelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Channel
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    // DR400Av1 is served here too, unlike in the Radio Modem menu handlers, where
                    // only DR400Av2 runs.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected)
                    {
                        case TypeDR.DR400Av2:

                            DR400Av2_Local_Channels();
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            DR400Av1_Local_Channels();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                // Remote is refused before any modem type is read, so the active modem never
                // matters for channels.
                case Services.ServiceState.Remote:

                    ControlMessages.Message = resources.GetString("MB_Text_ol");
                    ControlMessages.MessageError();
                    break;
                default:

                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Calls DR400Av2_Firmware or DR400Av1_Firmware, which have no Local or Remote variant. In
        /// Remote, a connected DR400Av1 shows MB_Text_ol, while a connected DR400 or a non-DR400Av2
        /// active modem shows MB_Text_fiu.
        /// </summary>
        private void firmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Firmware
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    // Locally both DR400Av2 and DR400Av1 have a firmware routine; only DR400 is
                    // refused.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected)
                    {
                        case TypeDR.DR400Av2:

                            DR400Av2_Firmware();
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            DR400Av1_Firmware();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                case Services.ServiceState.Remote:
                    TypeDR typeConnected2 = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected2)
                    {
                        case TypeDR.DR400Av2:

                            // The active modem must also be DR400Av2 before the firmware routine
                            // runs remotely.
                            TypeDR typeActive = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
                            switch (typeActive)
                            {
                                case TypeDR.DR400Av2:

                                    // Same call as in the local DR400Av2 branch. The method takes
                                    // no argument, so nothing passed to it says whether the state
                                    // was Local or Remote.
                                    DR400Av2_Firmware();
                                    break;
                                case TypeDR.DR400Av1:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;

                                case TypeDR.DR400:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                            }

                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            // This pair uses the MB_Text_ol key rather than MB_Text_fiu, which the
                            // other refusals in this handler use.
                            ControlMessages.Message = resources.GetString("MB_Text_ol");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }
                    break;
                default:

                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Dispatched like read. Locally it goes by the connected type, and DR400Av2 and DR400Av1
        /// each have their own routine. Remotely it goes by the connected/active pair: a connected
        /// DR400Av2 serves an active DR400Av2 or DR400Av1 through DR400Av2_Remote_Diagnostic, and a
        /// connected DR400Av1 accepts only an active DR400Av1. Unlike read, other states get
        /// MB_Text_armc and nothing is refreshed afterwards.
        /// </summary>
        private void diagnosticRadioModemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Diagnostic Radio Modem
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    // An unlisted connected type matches no case and shows no message.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected)
                    {
                        case TypeDR.DR400Av2:

                            DR400Av2_Local_Diagnostic();
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            DR400Av1_Local_Diagnostic();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                case Services.ServiceState.Remote:

                    TypeDR typeConnected2 = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();
                    switch (typeConnected2)
                    {
                        case TypeDR.DR400Av2:

                            // The active type is checked only with a DR400Av2 connected; the
                            // DR400Av1 section below checks it separately.
                            TypeDR typeActive = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive)
                            {
                                case TypeDR.DR400Av2:

                                    DR400Av2_Remote_Diagnostic();
                                    break;

                                case TypeDR.DR400Av1:

                                    // Example: connected DR400Av2 and active DR400Av1 run
                                    // DR400Av2_Remote_Diagnostic, the same routine as the
                                    // all-DR400Av2 pair.
                                    DR400Av2_Remote_Diagnostic();
                                    break;
                                case TypeDR.DR400:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                            }

                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            // Named typeActive2 because typeActive already exists in the DR400Av2
                            // section of this same switch.
                            TypeDR typeActive2 = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive2)
                            {
                                case TypeDR.DR400Av2:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;

                                case TypeDR.DR400Av1:

                                    DR400Av1_Remote_Diagnostic();
                                    break;

                                case TypeDR.DR400:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                            }

                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }
                    break;

                default:

                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }


            #endregion
        }

        /// <summary>
        /// Local and Remote are treated alike and only the connected modem is examined. Only
        /// DR400Av2 is served, through DR400Av2_DiagnosticNetwork; DR400Av1 and DR400 get
        /// MB_Text_fiu.
        /// </summary>
        private void diagnosticNetworkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Diagnostic Network
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:
                case Services.ServiceState.Remote:

                    // The active modem is not read for network diagnostic in either state.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();

                    switch (typeConnected)
                    {
                        case TypeDR.DR400Av2:

                            DR400Av2_DiagnosticNetwork();
                            break;

                        #region DR400Av1
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                default:

                    // Only states other than Local and Remote get MB_Text_armc.
                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Ping is refused in Local state with MB_Text_nl and runs only in Remote. The routine
        /// follows the connected modem, not the active one: a connected DR400Av2 calls
        /// DR400Av2_Remote_Ping for an active DR400Av2 or DR400Av1, and a connected DR400Av1 calls
        /// DR400Av1_Remote_Ping for the same two. A DR400 on either end is refused.
        /// </summary>
        private void pingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Ping
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    ControlMessages.Message = resources.GetString("MB_Text_nl");
                    ControlMessages.MessageError();
                    break;
                case Services.ServiceState.Remote:

                    // The connected type picks which ping routine is used. The active type only
                    // decides whether the DR400 refusal applies.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();

                    switch (typeConnected)
                    {
                        case TypeDR.DR400Av2:

                            TypeDR typeActive = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive)
                            {
                                case TypeDR.DR400Av2:

                                    DR400Av2_Remote_Ping();
                                    break;

                                case TypeDR.DR400Av1:

                                    DR400Av2_Remote_Ping();
                                    break;
                                case TypeDR.DR400:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                            }

                            break;
                        case TypeDR.DR400Av1:
                            
                            // Named typeActive2 because typeActive is declared in the DR400Av2
                            // section of this same switch.
                            TypeDR typeActive2 = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive2)
                            {
                                // Example: connected DR400Av1 and active DR400Av2 give
                                // DR400Av1_Remote_Ping; the reverse pair gives
                                // DR400Av2_Remote_Ping.
                                case TypeDR.DR400Av2:

                                    DR400Av1_Remote_Ping();
                                    break;

                                case TypeDR.DR400Av1:

                                    DR400Av1_Remote_Ping();
                                    break;
                                case TypeDR.DR400:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                            }
                            break;

                        #region DR400
                        // A connected DR400 is refused without the active modem being read.
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                default:

                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }
            #endregion
        }

        /// <summary>
        /// BER is refused locally with MB_Text_nl. Remotely it runs only when DR400Av2 is both
        /// connected and active, through DR400Av2_Remote_Ber; every other listed pair shows
        /// MB_Text_fiu.
        /// </summary>
        private void berToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region BER
            this.Refresh();

            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:

                    ControlMessages.Message = resources.GetString("MB_Text_nl");
                    ControlMessages.MessageError();
                    break;
                case Services.ServiceState.Remote:

                    // Only a connected DR400Av2 leads on to the active-modem check.
                    TypeDR typeConnected = RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR();

                    switch (typeConnected)
                    {
                        case TypeDR.DR400Av2:

                            // Unlike ping, an active DR400Av1 behind a connected DR400Av2 is
                            // refused here.
                            TypeDR typeActive = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();

                            switch (typeActive)
                            {
                                case TypeDR.DR400Av2:

                                    DR400Av2_Remote_Ber();
                                    break;

                                case TypeDR.DR400Av1:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                                case TypeDR.DR400:

                                    ControlMessages.Message = resources.GetString("MB_Text_fiu");
                                    ControlMessages.MessageError();
                                    break;
                            }

                            break;

                        #region DR400Av1
                        // A connected DR400Av1 is refused without its active modem being read.
                        case TypeDR.DR400Av1:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;

                        #endregion

                        #region DR400
                        case TypeDR.DR400:

                            ControlMessages.Message = resources.GetString("MB_Text_fiu");
                            ControlMessages.MessageError();
                            break;
                        #endregion
                    }

                    break;
                // States other than Local and Remote get MB_Text_armc, as in every handler here
                // except read and network read.
                default:

                    ControlMessages.Message = resources.GetString("MB_Text_armc");
                    ControlMessages.MessageError();
                    break;
            }
            #endregion
        }
        #endregion

    }
}
