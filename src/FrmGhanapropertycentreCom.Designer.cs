using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmGhanapropertycentreCom
    {
        private IContainer components = null;
        private UIComboBox Category;
        private UITextBox LimitResults;
        private UIComboBox SaveToList;
        private UISymbolButton BtnAddList;
        private UISymbolButton BtnRefreshList;
        private UISymbolButton BtnProses;
        private UISymbolButton BtnContinue;
        private UISymbolButton BtnOtherOptions;
        private UISymbolButton BtnActions;
        private UISymbolButton BtnExportToExcel;
        private ProgressBar Progres;
        private ProgressBar Waiting;
        private Timer TimerWaiting;
        private Timer timerSaveSetting;
        private Timer timerSaveToDb;
        private BlockingWebView Browser;
        private LeadGrid Result;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.Category = new UIComboBox();
            this.LimitResults = new UITextBox();
            this.SaveToList = new UIComboBox();
            this.BtnAddList = new UISymbolButton();
            this.BtnRefreshList = new UISymbolButton();
            this.BtnProses = new UISymbolButton();
            this.BtnContinue = new UISymbolButton();
            this.BtnOtherOptions = new UISymbolButton();
            this.BtnActions = new UISymbolButton();
            this.BtnExportToExcel = new UISymbolButton();
            this.Progres = new ProgressBar();
            this.Waiting = new ProgressBar();
            this.TimerWaiting = new Timer(this.components);
            this.timerSaveSetting = new Timer(this.components);
            this.timerSaveToDb = new Timer(this.components);
            this.Browser = new BlockingWebView();
            this.Result = new LeadGrid();
            this.Category.Location = new Point(10, 10);
            this.Category.Size = new Size(200, 23);
            this.LimitResults.Location = new Point(220, 10);
            this.LimitResults.Size = new Size(60, 23);
            this.SaveToList.Location = new Point(290, 10);
            this.SaveToList.Size = new Size(200, 23);
            this.BtnAddList.Location = new Point(500, 9);
            this.BtnAddList.Size = new Size(30, 25);
            this.BtnAddList.Text = "+";
            this.BtnRefreshList.Location = new Point(535, 9);
            this.BtnRefreshList.Size = new Size(80, 25);
            this.BtnRefreshList.Text = "Refresh";
            this.BtnProses.Location = new Point(10, 45);
            this.BtnProses.Size = new Size(100, 30);
            this.BtnProses.Click += new EventHandler(this.BtnProses_Click);
            this.BtnContinue.Location = new Point(115, 45);
            this.BtnContinue.Size = new Size(100, 30);
            this.BtnContinue.Text = "Continue";
            this.BtnOtherOptions.Location = new Point(220, 45);
            this.BtnOtherOptions.Size = new Size(100, 30);
            this.BtnOtherOptions.Text = "Options";
            this.BtnOtherOptions.Click += new EventHandler(this.BtnOtherOptions_Click);
            this.BtnActions.Location = new Point(325, 45);
            this.BtnActions.Size = new Size(100, 30);
            this.BtnActions.Text = "Actions";
            this.BtnExportToExcel.Location = new Point(430, 45);
            this.BtnExportToExcel.Size = new Size(120, 30);
            this.BtnExportToExcel.Text = "Export to Excel";
            this.Progres.Location = new Point(560, 50);
            this.Progres.Size = new Size(220, 20);
            this.Progres.Visible = false;
            this.Waiting.Location = new Point(790, 50);
            this.Waiting.Size = new Size(100, 20);
            this.Waiting.Style = ProgressBarStyle.Marquee;
            this.Waiting.Visible = false;
            this.TimerWaiting.Tick += new EventHandler(this.TimerWaiting_Tick);
            this.timerSaveSetting.Interval = 10000;
            this.timerSaveSetting.Tick += new EventHandler(this.timerSaveSetting_Tick);
            this.Browser.Location = new Point(10, 85);
            this.Browser.Size = new Size(440, 505);
            this.Result.Location = new Point(460, 85);
            this.Result.Size = new Size(430, 505);
            this.Result.AllowUserToAddRows = false;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.Category);
            this.Controls.Add(this.LimitResults);
            this.Controls.Add(this.SaveToList);
            this.Controls.Add(this.BtnAddList);
            this.Controls.Add(this.BtnRefreshList);
            this.Controls.Add(this.BtnProses);
            this.Controls.Add(this.BtnContinue);
            this.Controls.Add(this.BtnOtherOptions);
            this.Controls.Add(this.BtnActions);
            this.Controls.Add(this.BtnExportToExcel);
            this.Controls.Add(this.Progres);
            this.Controls.Add(this.Waiting);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.Result);
            this.Text = "ghanapropertycentre.com";
            this.Load += new EventHandler(this.FrmGhanapropertycentreCom_Load);
        }
    }
}
