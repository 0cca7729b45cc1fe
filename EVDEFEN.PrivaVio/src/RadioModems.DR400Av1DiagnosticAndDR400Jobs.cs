/*
 * Runs the DR400Av1 and DR400 menu jobs of the main form. Most jobs follow one pattern: call a
 * read or write method on service, and put a success or failure resource string into the status
 * label. They then hide the progress bar and, on success, open a view dialog or update the active
 * RadioModemControl; on failure they pass the same text to ControlMessages as an error. Every job
 * that calls service ends by refreshing parametersPanel1. DR400_Convert turns the active DR400
 * into a DR400Av2, DR400_GenerateNetwork lays out a new grid of DR400 controls, and the DR400 read
 * and write entries first ask DR400_Choose which block to move.
 */
namespace EVDEFEN.PrivaVio
{
  using System;
  using System.Drawing;
  using System.Data;
  using System.IO.Ports;
  using System.Resources;
  using System.Windows.Forms;
  using Microsoft.Win32;
  
  using EVDEFEN.RadioModem;
  using EVDEFEN.PrivaVio.DR400A_v0.View;
  using EVDEFEN.PrivaVio.DR400A_v1.View;  
  using EVDEFEN.PrivaVio.Tools;
  using EVDEFEN.PrivaVio.View;
  
  public partial class RadioModems : Form
  {
    /// <summary>
    /// Startup folder with the path separator already appended, shared by every instance as a
    /// static field.
    /// </summary>
    protected internal static String directory = Application.StartupPath + "\\";

    /// <summary>
    /// Reads the local channel table, lets the user edit it in DR400Av1_ChannelsView, and writes it
    /// back on OK. The status label reports a good read before the dialog opens, and Cancel skips
    /// the write with no message.
    /// </summary>
    void DR400Av1_Local_Channels ()
    {
      DR400Av1.SetChannels setChannels = service.ServiceDR400Av1.LocalRead_Channels ();
      if (setChannels != null)
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_ChannelsWR");
        toolStripProgressBar1.Visible = false;
        DR400Av1_ChannelsView channelsView = new DR400Av1_ChannelsView (setChannels);
        if (channelsView.ShowDialog () == DialogResult.OK)
        {
          // Assumes the active control holds a DR400Av1; the cast throws InvalidCastException
          // otherwise.
          DR400Av1 s = (DR400Av1) RadioModemContainer.RMC.Active.RadioModem;
          // Both frequencies take the active channel's entry, so ActiveChannel 2 copies
          // Frequency[2] into each. The model is changed before the write, so it keeps the new
          // frequency even if the write fails.
          s.AllParameters.Parameters.Radio.SendFrequency    = channelsView.SetChannels.Frequency [
            channelsView.SetChannels.ActiveChannel];
          s.AllParameters.Parameters.Radio.ReceiveFrequency = channelsView.SetChannels.Frequency [
            channelsView.SetChannels.ActiveChannel];
          if (service.ServiceDR400Av1.LocalWrite_Channels (channelsView.SetChannels))
          {
            toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_ChannelsWW");
            toolStripProgressBar1.Visible = false;
          }
          else
          {
            toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_ChannelsWNW");
            toolStripProgressBar1.Visible = false;
            // The error box repeats the status label text, so both show the same message.
            ControlMessages.Message = toolStripStatusLabel1.Text;
            ControlMessages.MessageError ();
          }
        }
      }
      else
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_ChannelsWNR");
        toolStripProgressBar1.Visible = false;
        ControlMessages.Message = toolStripStatusLabel1.Text;
        ControlMessages.MessageError ();
      }

      parametersPanel1.Refresh ();
    }
    /// <summary>
    /// Reads diagnostics from the local modem and only displays them; nothing is written back and
    /// the dialog result is ignored.
    /// </summary>
    void DR400Av1_Local_Diagnostic ()
    {
      DR400Av1.GetDiagnostic getDiagnostic = service.ServiceDR400Av1.LocalRead_Diagnostic ();
      if (getDiagnostic != null)
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_DiagnosticWR");
        toolStripProgressBar1.Visible = false;
        DR400Av1_DiagnosticView diagnostic = new DR400Av1_DiagnosticView (getDiagnostic);
        diagnostic.ShowDialog ();
      }
      else
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_DiagnosticWNR");
        toolStripProgressBar1.Visible = false;
        ControlMessages.Message = toolStripStatusLabel1.Text;
        ControlMessages.MessageError ();
      }

      parametersPanel1.Refresh ();
    }
    /// <summary>
    /// Same flow as the local diagnostic job, but the data comes from RemoteRead_Diagnostic and the
    /// status strings are shared.
    /// </summary>
    void DR400Av1_Remote_Diagnostic ()
    {
      DR400Av1.GetDiagnostic getDiagnostic = service.ServiceDR400Av1.RemoteRead_Diagnostic ();
      if (getDiagnostic != null)
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_DiagnosticWR");
        toolStripProgressBar1.Visible = false;
        DR400Av1_DiagnosticView diagnostic = new DR400Av1_DiagnosticView (getDiagnostic);
        diagnostic.ShowDialog ();
      }
      else
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_DiagnosticWNR");
        toolStripProgressBar1.Visible = false;
        ControlMessages.Message = toolStripStatusLabel1.Text;
        ControlMessages.MessageError ();
      }

      parametersPanel1.Refresh ();
    }
    void DR400Av1_Local_Scan ()
    {
      DR400Av1.GetScan getScan = service.ServiceDR400Av1.LocalRead_Scan ();
      if (getScan != null)
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_ScanWR");
        toolStripProgressBar1.Visible = false;
        DR400Av1_ScanView scan = new DR400Av1_ScanView (getScan);
        scan.ShowDialog ();
      }
      else
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_ScanWNR");
        toolStripProgressBar1.Visible = false;
        ControlMessages.Message = toolStripStatusLabel1.Text;
        ControlMessages.MessageError ();
      }

      parametersPanel1.Refresh ();
    }
    /// <summary>
    /// Pings the remote modem through the service; a null reply is treated as a failed ping and
    /// reported as an error.
    /// </summary>
    void DR400Av1_Remote_Ping ()
    {
      DR400Av1.GetPing getPing = service.ServiceDR400Av1.RemoteRead_Ping ();
      if (getPing != null)
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_PingWR");
        toolStripProgressBar1.Visible = false;
        DR400Av1_PingView ping = new DR400Av1_PingView (getPing);
        ping.ShowDialog ();
      }
      else
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_PingWNR");
        toolStripProgressBar1.Visible = false;
        ControlMessages.Message = toolStripStatusLabel1.Text;
        ControlMessages.MessageError ();
      }

      parametersPanel1.Refresh ();
    }
    
    /// <summary>
    /// Replaces the active DR400 with a new DR400Av2. It carries over the address, baud rate and
    /// destination, plus the active channel's frequency, power and squelch when the radio block is
    /// present. The cast throws if the active control does not hold a DR400.
    /// </summary>
    void DR400_Convert ()
    {
      DR400Av2 DR400Av2 = new DR400Av2();
      DR400 DR400 = (DR400)RadioModemContainer.RMC.Active.RadioModem;
      DR400Av2.AllParameters.Parameters.Settings.MyAddress = (UInt16)DR400.AllParameters.Modem.MyID;
      // The DR400 keeps a code (0 = 1200 ... 4 = 19200 bps), the DR400Av2 the rate itself.
      DR400Av2.AllParameters.Parameters.SerialPort.BaudRate = (UInt32)(1200 << DR400.AllParameters.Modem.BaudRate);
      DR400Av2.AllParameters.Protocol.TransparentToAddress = (UInt16)DR400.AllParameters.Modem.ToID;
      // Without a RadioV1 block, the radio settings keep whatever the new DR400Av2 set.
      if (DR400.AllParameters.RadioV1 != null)
      {
        DR400Av2.AllParameters.Parameters.RadioModem.Frequency =
          DR400.AllParameters.RadioV1.Channels [
            DR400.AllParameters.Modem.ActiveChannel].RxFrequency;
        // Power code 0 stays 0, and codes 1 to 8 move up by one to become 2 to 9, so 1 is never
        // produced; any other code leaves Power unchanged.
        switch (DR400.AllParameters.RadioV1.Channels [
          DR400.AllParameters.Modem.ActiveChannel].Power)
        {
          case 0: DR400Av2.AllParameters.Parameters.RadioModem.Power = 0; break;
          case 1: DR400Av2.AllParameters.Parameters.RadioModem.Power = 2; break;
          case 2: DR400Av2.AllParameters.Parameters.RadioModem.Power = 3; break;
          case 3: DR400Av2.AllParameters.Parameters.RadioModem.Power = 4; break;
          case 4: DR400Av2.AllParameters.Parameters.RadioModem.Power = 5; break;
          case 5: DR400Av2.AllParameters.Parameters.RadioModem.Power = 6; break;
          case 6: DR400Av2.AllParameters.Parameters.RadioModem.Power = 7; break;
          case 7: DR400Av2.AllParameters.Parameters.RadioModem.Power = 8; break;
          case 8: DR400Av2.AllParameters.Parameters.RadioModem.Power = 9; break;
        }
        // Squelch levels 0 to 6 become 0, 7 and 8 become 1, and 9 to 16 become the level minus 7
        // (for example, 12 becomes 5); any other level leaves SquelchLevel unchanged.
        switch (DR400.AllParameters.RadioV1.Channels [
          DR400.AllParameters.Modem.ActiveChannel].SquelchLevel)
        {
          case 0: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 0; break;
          case 1: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 0; break;
          case 2: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 0; break;
          case 3: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 0; break;
          case 4: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 0; break;
          case 5: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 0; break;
          case 6: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 0; break;
          case 7: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 1; break;
          case 8: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 1; break;
          case 9: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 2; break;
          case 10: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 3; break;
          case 11: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 4; break;
          case 12: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 5; break;
          case 13: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 6; break;
          case 14: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 7; break;
          case 15: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 8; break;
          case 16: DR400Av2.AllParameters.Parameters.RadioModem.SquelchLevel = 9; break;
        }
      }
      DR400Av2.AllParameters.Connections.Add (DR400.AllParameters.Modem.ToID, 1);
      // Swapping the model on the active control makes the panel refresh show the DR400Av2
      // parameters; the old DR400 object is no longer held by this control.
      RadioModemContainer.RMC.Active.RadioModem = DR400Av2;
      parametersPanel1.Refresh ();
    }
    /// <summary>
    /// Resets the project, then places one DR400 at the top centre and gnv.Count numbered DR400
    /// nodes in rows beneath it. Positions use a cell four grid units wide and tall.
    /// </summary>
    void DR400_GenerateNetwork ()
    {
      DR400_GenerateNetworkView gnv = new DR400_GenerateNetworkView ();
      // Cancel returns before anything is reset, so the current project stays as it was.
      if (gnv.ShowDialog () == DialogResult.OK)
      {
        RadioModemControl RMC = new RadioModemControl (new DR400 ());
        Int32 sizeX, sizeY;

        // sizeX is the column count. The remainder of integer division is always below one cell,
        // so this test always subtracts one and the next line subtracts another. A 1000-pixel
        // panel with a 40-pixel cell gives 25, then 23; narrow panels are held at 1.
        sizeX = panel1.Size.Width / (RMC.GridSize.Width * 4);
        if ((panel1.Size.Width - sizeX * (RMC.GridSize.Width * 4)) < (RMC.GridSize.Width * 4)) sizeX--;
        sizeX--;
        if (sizeX < 1) sizeX = 1;
        // sizeY is (Count - 1) / sizeX rounded up, plus three spare rows. Count 50 with sizeX 23
        // gives 2, rounds up to 3 because the remainder is 3, then becomes 6. Count 0 gives 4,
        // because -1 % sizeX is -1.
        sizeY = (gnv.Count - 1) / sizeX; if (((gnv.Count - 1) % sizeX) != 0) sizeY++;
        sizeY += 3;
        // The project keeps the panel width and grows taller only when sizeY cells, measured with
        // the grid width, exceed the panel height.
        projectProperties.Reset (
          new Size (
            panel1.Size.Width,
            Math.Max (
              panel1.Size.Height,
              (sizeY * (RMC.GridSize.Width * 4)))));
        RadioModemContainerReset ();
        Refresh ();

        // For tree-like networks the first node's ToID is 1; any other type sets it to 0xFFFF.
        if (gnv.Type == DR400_GenerateNetworkView.DR400_TypeNetwork.TreeLike)
        {
          ((DR400)RMC.RadioModem).AllParameters.Modem.ToID = 1;
        }
        else
        {
          ((DR400)RMC.RadioModem).AllParameters.Modem.ToID = 0xFFFF;
        }
        radioModemContainer1.BeginUpdate ();
        // The first node sits in row 1 at column sizeX / 2 + 1, near the middle: sizeX 23 gives
        // column 12, which is x = 480 with a 40-pixel cell.
        RMC.Position = new Point (RMC.GridSize.Width * 4 * (sizeX / 2 + 1), RMC.GridSize.Height * 4);
        RMC.Coordinate = this.projectProperties.GetCoordinate (RMC.Position, RMC.Coordinate.Altitude);
        AddRadioModemControl (RMC);
        Int32 posy = RMC.GridSize.Height * 4 * 2;
        Int32 posx = RMC.GridSize.Width * 4;
        UInt16 ID;
        // Nodes get MyID 1 to Count in order, starting at column 1 of row 2.
        for (ID = 1; ID <= gnv.Count; ID++)
        {
          RMC = new RadioModemControl (new DR400 ());
          ((DR400) RMC.RadioModem).AllParameters.Modem.MyID = ID;
          // The Transparent protocol sets each node's ToID to 0; any other protocol sets it to
          // 0xFFFF.
          if (gnv.Protocol == DR400_GenerateNetworkView.DR400_TypeProtocol.Transparent)
          {
            ((DR400)RMC.RadioModem).AllParameters.Modem.ToID = 0;
          }
          else
          {
            ((DR400)RMC.RadioModem).AllParameters.Modem.ToID = 0xFFFF;
          }
          RMC.Position = new Point (posx, posy);
          RMC.Coordinate = projectProperties.GetCoordinate (RMC.Position, RMC.Coordinate.Altitude);

          AddRadioModemControl (RMC);
          posx += RMC.GridSize.Width * 4;
          // Wraps after column sizeX: with sizeX 23 and a 40-pixel cell, x runs from 40 to 920,
          // then 960 exceeds 920, so the next node starts a new row at x = 40.
          if (posx > sizeX * (RMC.GridSize.Width * 4))
          {
            posx = RMC.GridSize.Width * 4;
            posy += RMC.GridSize.Height * 4;
          }
        }
        radioModemContainer1.EndUpdate ();
        RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Controls [0];
      }
    }

    /// <summary>
    /// DR400_Choose is built with true here. Checked values 1, 2 and 3 select the modem, radio v1
    /// and radio v2 reads, and any other value does nothing. Refresh repaints the form after the
    /// dialog closes and before the transfer runs.
    /// </summary>
    void DR400_Local_Read ()
    {
      DR400_Choose DR400_Choose = new DR400_Choose (true);
      if (DR400_Choose.ShowDialog () == DialogResult.OK)
      {
        Refresh ();
        switch (DR400_Choose.Checked)
        {
          case 1: this.DR400_Local_ReadModem ();  break;
          case 2: this.DR400_Local_ReadRadio_v1 (); break;
          case 3: this.DR400_Local_ReadRadio_v2 (); break;
        }
      }
    }
    /// <summary>
    /// Reads the modem block and matches it to an existing control by RM_ID. A match takes the new
    /// model in place; otherwise a new control is inserted.
    /// </summary>
    void DR400_Local_ReadModem ()
    {
      RadioModemControl
        RMC = service.ServiceDR400.LocalRead_Modem ();
      if (RMC != null)
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_ModemWR");
        toolStripProgressBar1.Visible = false;
        foreach (RadioModemControl rmc in RadioModemContainer.RMC.Controls)
        {
          if (rmc.RadioModem.RM_ID == RMC.RadioModem.RM_ID)
          {
            // Radio blocks already stored on the matching DR400 are copied onto the freshly read
            // object first, so replacing the model does not drop them.
            if (rmc.RadioModem is DR400)
            {
              ((DR400)RMC.RadioModem).AllParameters.RadioV1 = ((DR400)rmc.RadioModem).AllParameters.RadioV1;
              ((DR400)RMC.RadioModem).AllParameters.RadioV2 = ((DR400)rmc.RadioModem).AllParameters.RadioV2;
            }
            // The control is marked unchanged and made both active and connected, and the early
            // return skips the insert below.
            rmc.Changed = false;
            rmc.RadioModem = RMC.RadioModem;
            RadioModemContainer.RMC.Active = rmc;
            RadioModemContainer.RMC.Connected = rmc;
            RadioModemContainer.RMC.IdentityChange ();
            RadioModemContainer.RMC.Refresh ();
            parametersPanel1.Refresh ();
            return;
          }
        }
        // No control had this RM_ID, so newAddingConected is raised before the read modem is
        // inserted as a new control.
        newAddingConected = true;
        InsertRadioModemControl (RMC);
      }
      else
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_ModemWNR");
        toolStripProgressBar1.Visible = false;
        ControlMessages.Message = toolStripStatusLabel1.Text;
        ControlMessages.MessageError ();
      }

      parametersPanel1.Refresh ();
    }
    /// <summary>
    /// Reads the radio v1 block. With an active DR400 the block is stored on that modem; with an
    /// active control of another type, or none, the bytes are only shown in
    /// DR400_RadioV1Parameters. Any active control is marked connected either way.
    /// </summary>
    void DR400_Local_ReadRadio_v1 ()
    {
      Byte [] radioV1Bytes = service.ServiceDR400.LocalRead_Radiov1 ();
      if (radioV1Bytes != null)
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_RadioV1WR");
        toolStripProgressBar1.Visible = false;
        if (RadioModemContainer.RMC.Active != null)
        {
          if (RadioModemContainer.RMC.Active.RadioModem is DR400)
          {
            ((DR400)RadioModemContainer.RMC.Active.RadioModem).AllParameters.RadioV1 = new DR400.SParameters.SetRadioV1 (radioV1Bytes);
          }
          else
          {
            DR400_RadioV1Parameters parametersView = new DR400_RadioV1Parameters (radioV1Bytes);
            parametersView.ShowDialog ();
          }
          RadioModemContainer.RMC.Connected = RadioModemContainer.RMC.Active;
          RadioModemContainer.RMC.Refresh ();
        }
        else
        {
          DR400_RadioV1Parameters parametersView = new DR400_RadioV1Parameters (radioV1Bytes);
          parametersView.ShowDialog ();
        }
      }
      else
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_RadioV1WNR");
        toolStripProgressBar1.Visible = false;
        ControlMessages.Message = toolStripStatusLabel1.Text;
        ControlMessages.MessageError ();
      }

      parametersPanel1.Refresh ();
    }
    /// <summary>
    /// Same as the radio v1 read, but for the v2 block, using SetRadioV2 and
    /// DR400_RadioV2Parameters.
    /// </summary>
    void DR400_Local_ReadRadio_v2 ()
    {
      Byte [] radioV2Bytes = service.ServiceDR400.LocalRead_Radiov2 ();
      if (radioV2Bytes != null)
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_RadioV2WR");
        toolStripProgressBar1.Visible = false;
        if (RadioModemContainer.RMC.Active != null)
        {
          if (RadioModemContainer.RMC.Active.RadioModem is DR400)
          {
            ((DR400)RadioModemContainer.RMC.Active.RadioModem).AllParameters.RadioV2 = new DR400.SParameters.SetRadioV2 (radioV2Bytes);
          }
          else
          {
            DR400_RadioV2Parameters parametersView = new DR400_RadioV2Parameters (radioV2Bytes);
            parametersView.ShowDialog ();
          }
          RadioModemContainer.RMC.Connected = RadioModemContainer.RMC.Active;
          RadioModemContainer.RMC.Refresh ();
        }
        else
        {
          DR400_RadioV2Parameters parametersView = new DR400_RadioV2Parameters (radioV2Bytes);
          parametersView.ShowDialog ();
        }
      }
      else
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_RadioV2WNR");
        toolStripProgressBar1.Visible = false;
        ControlMessages.Message = toolStripStatusLabel1.Text;
        ControlMessages.MessageError ();
      }

      parametersPanel1.Refresh ();
    }
    /// <summary>
    /// Same choice dialog as the read entry but built with false; Checked values 1, 2 and 3 pick
    /// the modem, radio v1 and radio v2 writes.
    /// </summary>
    void DR400_Local_Write ()
    {
      DR400_Choose DR400_Choose = new DR400_Choose (false);
      if (DR400_Choose.ShowDialog () == DialogResult.OK)
      {
        Refresh ();
        switch (DR400_Choose.Checked)
        {
          case 1: this.DR400_Local_WriteModem (); break;
          case 2: this.DR400_Local_WriteRadio_v1 (); break;
          case 3: this.DR400_Local_WriteRadio_v2 (); break;
        }
      }  
    }
    /// <summary>
    /// Only a successful write clears Changed on the active control, which must not be null at that
    /// point.
    /// </summary>
    void DR400_Local_WriteModem ()
    {
      if (service.ServiceDR400.LocalWrite_Modem ())
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_ModemWW");
        toolStripProgressBar1.Visible = false;
        RadioModemContainer.RMC.Active.Changed = false;
        RadioModemContainer.RMC.Refresh ();
      }
      else
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_ModemWNW");
        toolStripProgressBar1.Visible = false;
        ControlMessages.Message = toolStripStatusLabel1.Text;
        ControlMessages.MessageError ();
      }

      parametersPanel1.Refresh ();
    }
    /// <summary>
    /// Same as the modem write but for the radio v1 block; a failed write leaves Changed set.
    /// </summary>
    void DR400_Local_WriteRadio_v1 ()
    {
      if (service.ServiceDR400.LocalWrite_Radiov1 ())
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_RadioV1WW");
        toolStripProgressBar1.Visible = false;
        RadioModemContainer.RMC.Active.Changed = false;
        RadioModemContainer.RMC.Refresh ();
      }
      else
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_RadioV1WNW");
        toolStripProgressBar1.Visible = false;
        ControlMessages.Message = toolStripStatusLabel1.Text;
        ControlMessages.MessageError ();
      }

      parametersPanel1.Refresh ();
    }
    void DR400_Local_WriteRadio_v2 ()
    {      
      if (service.ServiceDR400.LocalWrite_Radiov2 ())
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_RadioV2WW");
        toolStripProgressBar1.Visible = false;
        RadioModemContainer.RMC.Active.Changed = false;
        RadioModemContainer.RMC.Refresh ();
      }
      else
      {
        toolStripStatusLabel1.Text = resources.GetString ("TSSL_Text_RadioV2WNW");
        toolStripProgressBar1.Visible = false;
        ControlMessages.Message = toolStripStatusLabel1.Text;
        ControlMessages.MessageError ();
      }

      parametersPanel1.Refresh ();
    }

  }
}
