namespace TelviTo.WinForms.ReportMgmt.Views
{
    partial class ReportPrintPreview2
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem50 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem51 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem52 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem53 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem50 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem54 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem51 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem55 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem52 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem56 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem53 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem57 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem54 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem58 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem55 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem59 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem56 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem60 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem57 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem61 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem58 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem62 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip43 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem59 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem63 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip44 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem60 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem64 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem61 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem65 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem62 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem66 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem63 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem67 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem64 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem68 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem65 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem69 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip53 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem66 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem70 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip55 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem67 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem71 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip57 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem68 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem72 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip59 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem69 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem73 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip61 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem70 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem74 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip63 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem71 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem75 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip65 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem72 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem76 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip67 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem73 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem77 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip69 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem74 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem78 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip71 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem75 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem79 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip73 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem76 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem80 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip75 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem77 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem81 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip77 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem78 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem82 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip79 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem79 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem83 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip81 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem80 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem84 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip83 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem81 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem85 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip85 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem82 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem86 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip87 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem83 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem87 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip89 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem84 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem88 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip91 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem85 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem89 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip93 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem86 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem90 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip95 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem87 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem91 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip97 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem88 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem92 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip99 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem89 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem93 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip101 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem90 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem94 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip103 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem91 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem95 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip105 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem92 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem96 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip107 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem93 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem97 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip109 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem94 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem98 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip111 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem95 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem99 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip113 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem96 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem100 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip115 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem97 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem101 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip117 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem98 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem102 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip119 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem99 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem103 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip121 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem100 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem104 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip123 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem101 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem105 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip125 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem102 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem106 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip127 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem103 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem107 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip129 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem104 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem108 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip131 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem105 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem109 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip133 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem106 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem110 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip135 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem107 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem111 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip137 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem108 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem112 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip139 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem109 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem113 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip141 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem110 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem114 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip143 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem111 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem115 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip145 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem112 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem116 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip147 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem113 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem117 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip149 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem114 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem118 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip151 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem115 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem119 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip153 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem116 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem120 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip155 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem117 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem121 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPrintPreview2));
            DevExpress.Utils.SuperToolTip superToolTip157 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem118 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem122 = new DevExpress.Utils.ToolTipItem();
            this.repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.zoomTrackBarEditItem1 = new DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem();
            this.printPreviewBarItem45 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem44 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem43 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem42 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem41 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem40 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem39 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem38 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem37 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem36 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem35 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem34 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem33 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem32 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem31 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem30 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem29 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem28 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem27 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem26 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem25 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem24 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem23 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem22 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem21 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem20 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem19 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem18 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem17 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem16 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem15 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem14 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem13 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem12 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem11 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem10 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem9 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem8 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem7 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem6 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem5 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem4 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewRibbonPage1 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPage();
            this.printPreviewRibbonPageGroup7 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup6 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup5 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup4 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup3 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup2 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup1 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewStaticItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.printPreviewStaticItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.repositoryItemZoomTrackBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePrintPreview = new DevExpress.XtraTab.XtraTabPage();
            this.printControlMain = new DevExpress.XtraPrinting.Control.PrintControl();
            this.xtraTabPagePrinterSettings = new DevExpress.XtraTab.XtraTabPage();
            this.printPreviewStaticItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.barButtonItemShowFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.printPreviewStaticItem4 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.repositoryItemZoomTrackBar3 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.printRibbonControllerMain = new DevExpress.XtraPrinting.Preview.PrintRibbonController(this.components);
            this.printPreviewBarItem46 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem47 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem48 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem49 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem50 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem51 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem52 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem53 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem54 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem55 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem56 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem57 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem58 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem59 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem60 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem61 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem62 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem63 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem64 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem65 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem66 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem67 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem68 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem69 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItemCloseWindow = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem71 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem72 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem73 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem74 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem75 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem76 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem77 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem78 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem79 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem80 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem81 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem82 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem83 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem84 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem85 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem86 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem87 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem88 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem89 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem90 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem91 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem92 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.progressBarEditItem1 = new DevExpress.XtraPrinting.Preview.ProgressBarEditItem();
            this.printPreviewBarItem93 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemZoomTrackBar4 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.zoomTrackBarEditItem2 = new DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem();
            this.printPreviewRibbonPage2 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPage();
            this.printPreviewRibbonPageGroup8 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup9 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup10 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup11 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup12 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup13 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup14 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.ribbonPageGroupWindows = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPagePrintPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printRibbonControllerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar4)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Druckvorschau (Report)";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printPreviewStaticItem3,
            this.barButtonItemShowFilter,
            this.barStaticItem2,
            this.barButtonItem1,
            this.printPreviewStaticItem4,
            this.printPreviewBarItem46,
            this.printPreviewBarItem47,
            this.printPreviewBarItem48,
            this.printPreviewBarItem49,
            this.printPreviewBarItem50,
            this.printPreviewBarItem51,
            this.printPreviewBarItem52,
            this.printPreviewBarItem53,
            this.printPreviewBarItem54,
            this.printPreviewBarItem55,
            this.printPreviewBarItem56,
            this.printPreviewBarItem57,
            this.printPreviewBarItem58,
            this.printPreviewBarItem59,
            this.printPreviewBarItem60,
            this.printPreviewBarItem61,
            this.printPreviewBarItem62,
            this.printPreviewBarItem63,
            this.printPreviewBarItem64,
            this.printPreviewBarItem65,
            this.printPreviewBarItem66,
            this.printPreviewBarItem67,
            this.printPreviewBarItem68,
            this.printPreviewBarItem69,
            this.printPreviewBarItemCloseWindow,
            this.printPreviewBarItem71,
            this.printPreviewBarItem72,
            this.printPreviewBarItem73,
            this.printPreviewBarItem74,
            this.printPreviewBarItem75,
            this.printPreviewBarItem76,
            this.printPreviewBarItem77,
            this.printPreviewBarItem78,
            this.printPreviewBarItem79,
            this.printPreviewBarItem80,
            this.printPreviewBarItem81,
            this.printPreviewBarItem82,
            this.printPreviewBarItem83,
            this.printPreviewBarItem84,
            this.printPreviewBarItem85,
            this.printPreviewBarItem86,
            this.printPreviewBarItem87,
            this.printPreviewBarItem88,
            this.printPreviewBarItem89,
            this.printPreviewBarItem90,
            this.printPreviewBarItem91,
            this.printPreviewBarItem92,
            this.barStaticItem3,
            this.progressBarEditItem1,
            this.printPreviewBarItem93,
            this.barButtonItem2,
            this.zoomTrackBarEditItem2});
            this.ribbon.MaxItemId = 113;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.printPreviewRibbonPage2});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemZoomTrackBar3,
            this.repositoryItemProgressBar2,
            this.repositoryItemZoomTrackBar4});
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1311, 157);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbonPageHome.Visible = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem2, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barButtonItem1);
            this.ribbonStatusBar.ItemLinks.Add(this.printPreviewStaticItem4);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem3, true);
            this.ribbonStatusBar.ItemLinks.Add(this.progressBarEditItem1);
            this.ribbonStatusBar.ItemLinks.Add(this.printPreviewBarItem93);
            this.ribbonStatusBar.ItemLinks.Add(this.barButtonItem2);
            this.ribbonStatusBar.ItemLinks.Add(this.zoomTrackBarEditItem2);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 730);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1311, 22);
            // 
            // repositoryItemZoomTrackBar1
            // 
            this.repositoryItemZoomTrackBar1.AllowFocused = false;
            this.repositoryItemZoomTrackBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemZoomTrackBar1.Maximum = 180;
            this.repositoryItemZoomTrackBar1.Middle = 90;
            this.repositoryItemZoomTrackBar1.Name = "repositoryItemZoomTrackBar1";
            // 
            // zoomTrackBarEditItem1
            // 
            this.zoomTrackBarEditItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.zoomTrackBarEditItem1.Edit = this.repositoryItemZoomTrackBar1;
            this.zoomTrackBarEditItem1.EditValue = 90;
            this.zoomTrackBarEditItem1.EditWidth = 140;
            this.zoomTrackBarEditItem1.Enabled = false;
            this.zoomTrackBarEditItem1.Id = 48;
            this.zoomTrackBarEditItem1.Name = "zoomTrackBarEditItem1";
            this.zoomTrackBarEditItem1.Range = new int[] {
        10,
        500};
            // 
            // printPreviewBarItem45
            // 
            this.printPreviewBarItem45.Caption = "Save";
            this.printPreviewBarItem45.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Save;
            this.printPreviewBarItem45.Enabled = false;
            this.printPreviewBarItem45.Id = 44;
            this.printPreviewBarItem45.Name = "printPreviewBarItem45";
            superToolTip9.FixedTooltipWidth = true;
            toolTipTitleItem25.Text = "Save (Ctrl + S)";
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "Save the document.";
            superToolTip9.Items.Add(toolTipTitleItem25);
            superToolTip9.Items.Add(toolTipItem29);
            superToolTip9.MaxWidth = 210;
            this.printPreviewBarItem45.SuperTip = superToolTip9;
            // 
            // printPreviewBarItem44
            // 
            this.printPreviewBarItem44.Caption = "Open";
            this.printPreviewBarItem44.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Open;
            this.printPreviewBarItem44.Id = 43;
            this.printPreviewBarItem44.Name = "printPreviewBarItem44";
            superToolTip10.FixedTooltipWidth = true;
            toolTipTitleItem26.Text = "Open (Ctrl + O)";
            toolTipItem30.LeftIndent = 6;
            toolTipItem30.Text = "Open a document.";
            superToolTip10.Items.Add(toolTipTitleItem26);
            superToolTip10.Items.Add(toolTipItem30);
            superToolTip10.MaxWidth = 210;
            this.printPreviewBarItem44.SuperTip = superToolTip10;
            // 
            // printPreviewBarItem43
            // 
            this.printPreviewBarItem43.Caption = "Image File";
            this.printPreviewBarItem43.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic;
            this.printPreviewBarItem43.Description = "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";
            this.printPreviewBarItem43.Enabled = false;
            this.printPreviewBarItem43.Id = 42;
            this.printPreviewBarItem43.Name = "printPreviewBarItem43";
            superToolTip11.FixedTooltipWidth = true;
            toolTipTitleItem27.Text = "Export to Image";
            toolTipItem31.LeftIndent = 6;
            toolTipItem31.Text = "Export the document to Image and save it to the file on a disk.";
            superToolTip11.Items.Add(toolTipTitleItem27);
            superToolTip11.Items.Add(toolTipItem31);
            superToolTip11.MaxWidth = 210;
            this.printPreviewBarItem43.SuperTip = superToolTip11;
            // 
            // printPreviewBarItem42
            // 
            this.printPreviewBarItem42.Caption = "RTF File";
            this.printPreviewBarItem42.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
            this.printPreviewBarItem42.Description = "Rich Text Format";
            this.printPreviewBarItem42.Enabled = false;
            this.printPreviewBarItem42.Id = 41;
            this.printPreviewBarItem42.Name = "printPreviewBarItem42";
            superToolTip12.FixedTooltipWidth = true;
            toolTipTitleItem28.Text = "Export to RTF";
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Export the document to RTF and save it to the file on a disk.";
            superToolTip12.Items.Add(toolTipTitleItem28);
            superToolTip12.Items.Add(toolTipItem32);
            superToolTip12.MaxWidth = 210;
            this.printPreviewBarItem42.SuperTip = superToolTip12;
            // 
            // printPreviewBarItem41
            // 
            this.printPreviewBarItem41.Caption = "Excel File";
            this.printPreviewBarItem41.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
            this.printPreviewBarItem41.Description = "Microsoft Excel Workbook";
            this.printPreviewBarItem41.Enabled = false;
            this.printPreviewBarItem41.Id = 40;
            this.printPreviewBarItem41.Name = "printPreviewBarItem41";
            superToolTip13.FixedTooltipWidth = true;
            toolTipTitleItem29.Text = "Export to XLS";
            toolTipItem33.LeftIndent = 6;
            toolTipItem33.Text = "Export the document to XLS and save it to the file on a disk.";
            superToolTip13.Items.Add(toolTipTitleItem29);
            superToolTip13.Items.Add(toolTipItem33);
            superToolTip13.MaxWidth = 210;
            this.printPreviewBarItem41.SuperTip = superToolTip13;
            // 
            // printPreviewBarItem40
            // 
            this.printPreviewBarItem40.Caption = "MHT File";
            this.printPreviewBarItem40.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
            this.printPreviewBarItem40.Description = "Single File Web Page";
            this.printPreviewBarItem40.Enabled = false;
            this.printPreviewBarItem40.Id = 39;
            this.printPreviewBarItem40.Name = "printPreviewBarItem40";
            superToolTip14.FixedTooltipWidth = true;
            toolTipTitleItem30.Text = "Export to MHT";
            toolTipItem34.LeftIndent = 6;
            toolTipItem34.Text = "Export the document to MHT and save it to the file on a disk.";
            superToolTip14.Items.Add(toolTipTitleItem30);
            superToolTip14.Items.Add(toolTipItem34);
            superToolTip14.MaxWidth = 210;
            this.printPreviewBarItem40.SuperTip = superToolTip14;
            // 
            // printPreviewBarItem39
            // 
            this.printPreviewBarItem39.Caption = "CSV File";
            this.printPreviewBarItem39.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
            this.printPreviewBarItem39.Description = "Comma-Separated Values Text";
            this.printPreviewBarItem39.Enabled = false;
            this.printPreviewBarItem39.Id = 38;
            this.printPreviewBarItem39.Name = "printPreviewBarItem39";
            superToolTip15.FixedTooltipWidth = true;
            toolTipTitleItem31.Text = "Export to CSV";
            toolTipItem35.LeftIndent = 6;
            toolTipItem35.Text = "Export the document to CSV and save it to the file on a disk.";
            superToolTip15.Items.Add(toolTipTitleItem31);
            superToolTip15.Items.Add(toolTipItem35);
            superToolTip15.MaxWidth = 210;
            this.printPreviewBarItem39.SuperTip = superToolTip15;
            // 
            // printPreviewBarItem38
            // 
            this.printPreviewBarItem38.Caption = "Text File";
            this.printPreviewBarItem38.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
            this.printPreviewBarItem38.Description = "Plain Text";
            this.printPreviewBarItem38.Enabled = false;
            this.printPreviewBarItem38.Id = 37;
            this.printPreviewBarItem38.Name = "printPreviewBarItem38";
            superToolTip16.FixedTooltipWidth = true;
            toolTipTitleItem32.Text = "Export to Text";
            toolTipItem36.LeftIndent = 6;
            toolTipItem36.Text = "Export the document to Text and save it to the file on a disk.";
            superToolTip16.Items.Add(toolTipTitleItem32);
            superToolTip16.Items.Add(toolTipItem36);
            superToolTip16.MaxWidth = 210;
            this.printPreviewBarItem38.SuperTip = superToolTip16;
            // 
            // printPreviewBarItem37
            // 
            this.printPreviewBarItem37.Caption = "HTML File";
            this.printPreviewBarItem37.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
            this.printPreviewBarItem37.Description = "Web Page";
            this.printPreviewBarItem37.Enabled = false;
            this.printPreviewBarItem37.Id = 36;
            this.printPreviewBarItem37.Name = "printPreviewBarItem37";
            superToolTip17.FixedTooltipWidth = true;
            toolTipTitleItem33.Text = "Export to HTML";
            toolTipItem37.LeftIndent = 6;
            toolTipItem37.Text = "Export the document to HTML and save it to the file on a disk.";
            superToolTip17.Items.Add(toolTipTitleItem33);
            superToolTip17.Items.Add(toolTipItem37);
            superToolTip17.MaxWidth = 210;
            this.printPreviewBarItem37.SuperTip = superToolTip17;
            // 
            // printPreviewBarItem36
            // 
            this.printPreviewBarItem36.Caption = "PDF File";
            this.printPreviewBarItem36.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
            this.printPreviewBarItem36.Description = "Adobe Portable Document Format";
            this.printPreviewBarItem36.Enabled = false;
            this.printPreviewBarItem36.Id = 35;
            this.printPreviewBarItem36.Name = "printPreviewBarItem36";
            superToolTip18.FixedTooltipWidth = true;
            toolTipTitleItem34.Text = "Export to PDF";
            toolTipItem38.LeftIndent = 6;
            toolTipItem38.Text = "Export the document to PDF and save it to the file on a disk.";
            superToolTip18.Items.Add(toolTipTitleItem34);
            superToolTip18.Items.Add(toolTipItem38);
            superToolTip18.MaxWidth = 210;
            this.printPreviewBarItem36.SuperTip = superToolTip18;
            // 
            // printPreviewBarItem35
            // 
            this.printPreviewBarItem35.Caption = "Image File";
            this.printPreviewBarItem35.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendGraphic;
            this.printPreviewBarItem35.Description = "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";
            this.printPreviewBarItem35.Enabled = false;
            this.printPreviewBarItem35.Id = 34;
            this.printPreviewBarItem35.Name = "printPreviewBarItem35";
            superToolTip19.FixedTooltipWidth = true;
            toolTipTitleItem35.Text = "E-Mail As Image";
            toolTipItem39.LeftIndent = 6;
            toolTipItem39.Text = "Export the document to Image and attach it to the e-mail.";
            superToolTip19.Items.Add(toolTipTitleItem35);
            superToolTip19.Items.Add(toolTipItem39);
            superToolTip19.MaxWidth = 210;
            this.printPreviewBarItem35.SuperTip = superToolTip19;
            // 
            // printPreviewBarItem34
            // 
            this.printPreviewBarItem34.Caption = "RTF File";
            this.printPreviewBarItem34.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendRtf;
            this.printPreviewBarItem34.Description = "Rich Text Format";
            this.printPreviewBarItem34.Enabled = false;
            this.printPreviewBarItem34.Id = 33;
            this.printPreviewBarItem34.Name = "printPreviewBarItem34";
            superToolTip20.FixedTooltipWidth = true;
            toolTipTitleItem36.Text = "E-Mail As RTF";
            toolTipItem40.LeftIndent = 6;
            toolTipItem40.Text = "Export the document to RTF and attach it to the e-mail.";
            superToolTip20.Items.Add(toolTipTitleItem36);
            superToolTip20.Items.Add(toolTipItem40);
            superToolTip20.MaxWidth = 210;
            this.printPreviewBarItem34.SuperTip = superToolTip20;
            // 
            // printPreviewBarItem33
            // 
            this.printPreviewBarItem33.Caption = "Excel File";
            this.printPreviewBarItem33.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXls;
            this.printPreviewBarItem33.Description = "Microsoft Excel Workbook";
            this.printPreviewBarItem33.Enabled = false;
            this.printPreviewBarItem33.Id = 32;
            this.printPreviewBarItem33.Name = "printPreviewBarItem33";
            superToolTip21.FixedTooltipWidth = true;
            toolTipTitleItem37.Text = "E-Mail As XLS";
            toolTipItem41.LeftIndent = 6;
            toolTipItem41.Text = "Export the document to XLS and attach it to the e-mail.";
            superToolTip21.Items.Add(toolTipTitleItem37);
            superToolTip21.Items.Add(toolTipItem41);
            superToolTip21.MaxWidth = 210;
            this.printPreviewBarItem33.SuperTip = superToolTip21;
            // 
            // printPreviewBarItem32
            // 
            this.printPreviewBarItem32.Caption = "MHT File";
            this.printPreviewBarItem32.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendMht;
            this.printPreviewBarItem32.Description = "Single File Web Page";
            this.printPreviewBarItem32.Enabled = false;
            this.printPreviewBarItem32.Id = 31;
            this.printPreviewBarItem32.Name = "printPreviewBarItem32";
            superToolTip22.FixedTooltipWidth = true;
            toolTipTitleItem38.Text = "E-Mail As MHT";
            toolTipItem42.LeftIndent = 6;
            toolTipItem42.Text = "Export the document to MHT and attach it to the e-mail.";
            superToolTip22.Items.Add(toolTipTitleItem38);
            superToolTip22.Items.Add(toolTipItem42);
            superToolTip22.MaxWidth = 210;
            this.printPreviewBarItem32.SuperTip = superToolTip22;
            // 
            // printPreviewBarItem31
            // 
            this.printPreviewBarItem31.Caption = "CSV File";
            this.printPreviewBarItem31.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendCsv;
            this.printPreviewBarItem31.Description = "Comma-Separated Values Text";
            this.printPreviewBarItem31.Enabled = false;
            this.printPreviewBarItem31.Id = 30;
            this.printPreviewBarItem31.Name = "printPreviewBarItem31";
            superToolTip23.FixedTooltipWidth = true;
            toolTipTitleItem39.Text = "E-Mail As CSV";
            toolTipItem43.LeftIndent = 6;
            toolTipItem43.Text = "Export the document to CSV and attach it to the e-mail.";
            superToolTip23.Items.Add(toolTipTitleItem39);
            superToolTip23.Items.Add(toolTipItem43);
            superToolTip23.MaxWidth = 210;
            this.printPreviewBarItem31.SuperTip = superToolTip23;
            // 
            // printPreviewBarItem30
            // 
            this.printPreviewBarItem30.Caption = "Text File";
            this.printPreviewBarItem30.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendTxt;
            this.printPreviewBarItem30.Description = "Plain Text";
            this.printPreviewBarItem30.Enabled = false;
            this.printPreviewBarItem30.Id = 29;
            this.printPreviewBarItem30.Name = "printPreviewBarItem30";
            superToolTip24.FixedTooltipWidth = true;
            toolTipTitleItem40.Text = "E-Mail As Text";
            toolTipItem44.LeftIndent = 6;
            toolTipItem44.Text = "Export the document to Text and attach it to the e-mail.";
            superToolTip24.Items.Add(toolTipTitleItem40);
            superToolTip24.Items.Add(toolTipItem44);
            superToolTip24.MaxWidth = 210;
            this.printPreviewBarItem30.SuperTip = superToolTip24;
            // 
            // printPreviewBarItem29
            // 
            this.printPreviewBarItem29.Caption = "PDF File";
            this.printPreviewBarItem29.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf;
            this.printPreviewBarItem29.Description = "Adobe Portable Document Format";
            this.printPreviewBarItem29.Enabled = false;
            this.printPreviewBarItem29.Id = 28;
            this.printPreviewBarItem29.Name = "printPreviewBarItem29";
            superToolTip25.FixedTooltipWidth = true;
            toolTipTitleItem41.Text = "E-Mail As PDF";
            toolTipItem45.LeftIndent = 6;
            toolTipItem45.Text = "Export the document to PDF and attach it to the e-mail.";
            superToolTip25.Items.Add(toolTipTitleItem41);
            superToolTip25.Items.Add(toolTipItem45);
            superToolTip25.MaxWidth = 210;
            this.printPreviewBarItem29.SuperTip = superToolTip25;
            // 
            // printPreviewBarItem28
            // 
            this.printPreviewBarItem28.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem28.Caption = "Margins";
            this.printPreviewBarItem28.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageMargins;
            this.printPreviewBarItem28.Enabled = false;
            this.printPreviewBarItem28.Id = 27;
            this.printPreviewBarItem28.Name = "printPreviewBarItem28";
            superToolTip26.FixedTooltipWidth = true;
            toolTipTitleItem42.Text = "Page Margins";
            toolTipItem46.LeftIndent = 6;
            toolTipItem46.Text = "Select the margin sizes for the entire document.\r\n\r\nTo apply specific margin size" +
    "s to the document, click Custom Margins.";
            superToolTip26.Items.Add(toolTipTitleItem42);
            superToolTip26.Items.Add(toolTipItem46);
            superToolTip26.MaxWidth = 210;
            this.printPreviewBarItem28.SuperTip = superToolTip26;
            // 
            // printPreviewBarItem27
            // 
            this.printPreviewBarItem27.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem27.Caption = "Size";
            this.printPreviewBarItem27.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PaperSize;
            this.printPreviewBarItem27.Enabled = false;
            this.printPreviewBarItem27.Id = 26;
            this.printPreviewBarItem27.Name = "printPreviewBarItem27";
            superToolTip27.FixedTooltipWidth = true;
            toolTipTitleItem43.Text = "Page Size";
            toolTipItem47.LeftIndent = 6;
            toolTipItem47.Text = "Choose the paper size of the document.";
            superToolTip27.Items.Add(toolTipTitleItem43);
            superToolTip27.Items.Add(toolTipItem47);
            superToolTip27.MaxWidth = 210;
            this.printPreviewBarItem27.SuperTip = superToolTip27;
            // 
            // printPreviewBarItem26
            // 
            this.printPreviewBarItem26.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem26.Caption = "Orientation";
            this.printPreviewBarItem26.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageOrientation;
            this.printPreviewBarItem26.Enabled = false;
            this.printPreviewBarItem26.Id = 25;
            this.printPreviewBarItem26.Name = "printPreviewBarItem26";
            superToolTip28.FixedTooltipWidth = true;
            toolTipTitleItem44.Text = "Page Orientation";
            toolTipItem48.LeftIndent = 6;
            toolTipItem48.Text = "Switch the pages between portrait and landscape layouts.";
            superToolTip28.Items.Add(toolTipTitleItem44);
            superToolTip28.Items.Add(toolTipItem48);
            superToolTip28.MaxWidth = 210;
            this.printPreviewBarItem26.SuperTip = superToolTip28;
            // 
            // printPreviewBarItem25
            // 
            this.printPreviewBarItem25.Caption = "Close Print Preview";
            this.printPreviewBarItem25.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ClosePreview;
            this.printPreviewBarItem25.Id = 24;
            this.printPreviewBarItem25.Name = "printPreviewBarItem25";
            superToolTip29.FixedTooltipWidth = true;
            toolTipTitleItem45.Text = "Close Print Preview";
            toolTipItem49.LeftIndent = 6;
            toolTipItem49.Text = "Close Print Preview of the document.";
            superToolTip29.Items.Add(toolTipTitleItem45);
            superToolTip29.Items.Add(toolTipItem49);
            superToolTip29.MaxWidth = 210;
            this.printPreviewBarItem25.SuperTip = superToolTip29;
            // 
            // printPreviewBarItem24
            // 
            this.printPreviewBarItem24.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem24.Caption = "E-Mail As";
            this.printPreviewBarItem24.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendFile;
            this.printPreviewBarItem24.Enabled = false;
            this.printPreviewBarItem24.Id = 23;
            this.printPreviewBarItem24.Name = "printPreviewBarItem24";
            superToolTip30.FixedTooltipWidth = true;
            toolTipTitleItem46.Text = "E-Mail As...";
            toolTipItem50.LeftIndent = 6;
            toolTipItem50.Text = "Export the current document in one of the available formats, and attach it to th" +
    "e e-mail.";
            superToolTip30.Items.Add(toolTipTitleItem46);
            superToolTip30.Items.Add(toolTipItem50);
            superToolTip30.MaxWidth = 210;
            this.printPreviewBarItem24.SuperTip = superToolTip30;
            // 
            // printPreviewBarItem23
            // 
            this.printPreviewBarItem23.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem23.Caption = "Export To";
            this.printPreviewBarItem23.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
            this.printPreviewBarItem23.Enabled = false;
            this.printPreviewBarItem23.Id = 22;
            this.printPreviewBarItem23.Name = "printPreviewBarItem23";
            superToolTip31.FixedTooltipWidth = true;
            toolTipTitleItem47.Text = "Export To...";
            toolTipItem51.LeftIndent = 6;
            toolTipItem51.Text = "Export the current document in one of the available formats, and save it to the " +
    "file on a disk.";
            superToolTip31.Items.Add(toolTipTitleItem47);
            superToolTip31.Items.Add(toolTipItem51);
            superToolTip31.MaxWidth = 210;
            this.printPreviewBarItem23.SuperTip = superToolTip31;
            // 
            // printPreviewBarItem22
            // 
            this.printPreviewBarItem22.Caption = "Watermark";
            this.printPreviewBarItem22.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Watermark;
            this.printPreviewBarItem22.Enabled = false;
            this.printPreviewBarItem22.Id = 21;
            this.printPreviewBarItem22.Name = "printPreviewBarItem22";
            superToolTip32.FixedTooltipWidth = true;
            toolTipTitleItem48.Text = "Watermark";
            toolTipItem52.LeftIndent = 6;
            toolTipItem52.Text = "Insert ghosted text or image behind the content of a page.\r\n\r\nThis is often used " +
    "to indicate that a document is to be treated specially.";
            superToolTip32.Items.Add(toolTipTitleItem48);
            superToolTip32.Items.Add(toolTipItem52);
            superToolTip32.MaxWidth = 210;
            this.printPreviewBarItem22.SuperTip = superToolTip32;
            // 
            // printPreviewBarItem21
            // 
            this.printPreviewBarItem21.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem21.Caption = "Page Color";
            this.printPreviewBarItem21.Command = DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
            this.printPreviewBarItem21.Enabled = false;
            this.printPreviewBarItem21.Id = 20;
            this.printPreviewBarItem21.Name = "printPreviewBarItem21";
            superToolTip33.FixedTooltipWidth = true;
            toolTipTitleItem49.Text = "Background Color";
            toolTipItem53.LeftIndent = 6;
            toolTipItem53.Text = "Choose a color for the background of the document pages.";
            superToolTip33.Items.Add(toolTipTitleItem49);
            superToolTip33.Items.Add(toolTipItem53);
            superToolTip33.MaxWidth = 210;
            this.printPreviewBarItem21.SuperTip = superToolTip33;
            // 
            // printPreviewBarItem20
            // 
            this.printPreviewBarItem20.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem20.Caption = "Many Pages";
            this.printPreviewBarItem20.Command = DevExpress.XtraPrinting.PrintingSystemCommand.MultiplePages;
            this.printPreviewBarItem20.Enabled = false;
            this.printPreviewBarItem20.Id = 19;
            this.printPreviewBarItem20.Name = "printPreviewBarItem20";
            superToolTip34.FixedTooltipWidth = true;
            toolTipTitleItem50.Text = "View Many Pages";
            toolTipItem54.LeftIndent = 6;
            toolTipItem54.Text = "Choose the page layout to arrange the document pages in preview.";
            superToolTip34.Items.Add(toolTipTitleItem50);
            superToolTip34.Items.Add(toolTipItem54);
            superToolTip34.MaxWidth = 210;
            this.printPreviewBarItem20.SuperTip = superToolTip34;
            // 
            // printPreviewBarItem19
            // 
            this.printPreviewBarItem19.Caption = "Last  Page ";
            this.printPreviewBarItem19.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
            this.printPreviewBarItem19.Enabled = false;
            this.printPreviewBarItem19.Id = 18;
            this.printPreviewBarItem19.Name = "printPreviewBarItem19";
            superToolTip35.FixedTooltipWidth = true;
            toolTipTitleItem51.Text = "Last Page (Ctrl+End)";
            toolTipItem55.LeftIndent = 6;
            toolTipItem55.Text = "Navigate to the last page of the document.";
            superToolTip35.Items.Add(toolTipTitleItem51);
            superToolTip35.Items.Add(toolTipItem55);
            superToolTip35.MaxWidth = 210;
            this.printPreviewBarItem19.SuperTip = superToolTip35;
            // 
            // printPreviewBarItem18
            // 
            this.printPreviewBarItem18.Caption = "Next  Page ";
            this.printPreviewBarItem18.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
            this.printPreviewBarItem18.Enabled = false;
            this.printPreviewBarItem18.Id = 17;
            this.printPreviewBarItem18.Name = "printPreviewBarItem18";
            superToolTip36.FixedTooltipWidth = true;
            toolTipTitleItem52.Text = "Next Page (PageDown)";
            toolTipItem56.LeftIndent = 6;
            toolTipItem56.Text = "Navigate to the next page of the document.";
            superToolTip36.Items.Add(toolTipTitleItem52);
            superToolTip36.Items.Add(toolTipItem56);
            superToolTip36.MaxWidth = 210;
            this.printPreviewBarItem18.SuperTip = superToolTip36;
            // 
            // printPreviewBarItem17
            // 
            this.printPreviewBarItem17.Caption = "Previous Page";
            this.printPreviewBarItem17.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
            this.printPreviewBarItem17.Enabled = false;
            this.printPreviewBarItem17.Id = 16;
            this.printPreviewBarItem17.Name = "printPreviewBarItem17";
            superToolTip37.FixedTooltipWidth = true;
            toolTipTitleItem53.Text = "Previous Page (PageUp)";
            toolTipItem57.LeftIndent = 6;
            toolTipItem57.Text = "Navigate to the previous page of the document.";
            superToolTip37.Items.Add(toolTipTitleItem53);
            superToolTip37.Items.Add(toolTipItem57);
            superToolTip37.MaxWidth = 210;
            this.printPreviewBarItem17.SuperTip = superToolTip37;
            // 
            // printPreviewBarItem16
            // 
            this.printPreviewBarItem16.Caption = "First Page";
            this.printPreviewBarItem16.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
            this.printPreviewBarItem16.Enabled = false;
            this.printPreviewBarItem16.Id = 15;
            this.printPreviewBarItem16.Name = "printPreviewBarItem16";
            superToolTip38.FixedTooltipWidth = true;
            toolTipTitleItem54.Text = "First Page (Ctrl+Home)";
            toolTipItem58.LeftIndent = 6;
            toolTipItem58.Text = "Navigate to the first page of the document.";
            superToolTip38.Items.Add(toolTipTitleItem54);
            superToolTip38.Items.Add(toolTipItem58);
            superToolTip38.MaxWidth = 210;
            this.printPreviewBarItem16.SuperTip = superToolTip38;
            // 
            // printPreviewBarItem15
            // 
            this.printPreviewBarItem15.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem15.Caption = "Zoom";
            this.printPreviewBarItem15.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Zoom;
            this.printPreviewBarItem15.Enabled = false;
            this.printPreviewBarItem15.Id = 14;
            this.printPreviewBarItem15.Name = "printPreviewBarItem15";
            superToolTip39.FixedTooltipWidth = true;
            toolTipTitleItem55.Text = "Zoom";
            toolTipItem59.LeftIndent = 6;
            toolTipItem59.Text = "Change the zoom level of the document preview.";
            superToolTip39.Items.Add(toolTipTitleItem55);
            superToolTip39.Items.Add(toolTipItem59);
            superToolTip39.MaxWidth = 210;
            this.printPreviewBarItem15.SuperTip = superToolTip39;
            // 
            // printPreviewBarItem14
            // 
            this.printPreviewBarItem14.Caption = "Zoom In";
            this.printPreviewBarItem14.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
            this.printPreviewBarItem14.Enabled = false;
            this.printPreviewBarItem14.Id = 13;
            this.printPreviewBarItem14.Name = "printPreviewBarItem14";
            superToolTip40.FixedTooltipWidth = true;
            toolTipTitleItem56.Text = "Zoom In";
            toolTipItem60.LeftIndent = 6;
            toolTipItem60.Text = "Zoom in to get a close-up view of the document.";
            superToolTip40.Items.Add(toolTipTitleItem56);
            superToolTip40.Items.Add(toolTipItem60);
            superToolTip40.MaxWidth = 210;
            this.printPreviewBarItem14.SuperTip = superToolTip40;
            // 
            // printPreviewBarItem13
            // 
            this.printPreviewBarItem13.Caption = "Zoom Out";
            this.printPreviewBarItem13.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
            this.printPreviewBarItem13.Enabled = false;
            this.printPreviewBarItem13.Id = 12;
            this.printPreviewBarItem13.Name = "printPreviewBarItem13";
            superToolTip41.FixedTooltipWidth = true;
            toolTipTitleItem57.Text = "Zoom Out";
            toolTipItem61.LeftIndent = 6;
            toolTipItem61.Text = "Zoom out to see more of the page at a reduced size.";
            superToolTip41.Items.Add(toolTipTitleItem57);
            superToolTip41.Items.Add(toolTipItem61);
            superToolTip41.MaxWidth = 210;
            this.printPreviewBarItem13.SuperTip = superToolTip41;
            // 
            // printPreviewBarItem12
            // 
            this.printPreviewBarItem12.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem12.Caption = "Magnifier";
            this.printPreviewBarItem12.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Magnifier;
            this.printPreviewBarItem12.Enabled = false;
            this.printPreviewBarItem12.GroupIndex = 1;
            this.printPreviewBarItem12.Id = 11;
            this.printPreviewBarItem12.Name = "printPreviewBarItem12";
            this.printPreviewBarItem12.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip42.FixedTooltipWidth = true;
            toolTipTitleItem58.Text = "Magnifier";
            toolTipItem62.LeftIndent = 6;
            toolTipItem62.Text = "Invoke the Magnifier tool.\r\n\r\nClicking once on a document zooms it so that a sing" +
    "le page becomes entirely visible, while clicking another time zooms it to 100% o" +
    "f the normal size.";
            superToolTip42.Items.Add(toolTipTitleItem58);
            superToolTip42.Items.Add(toolTipItem62);
            superToolTip42.MaxWidth = 210;
            this.printPreviewBarItem12.SuperTip = superToolTip42;
            // 
            // printPreviewBarItem11
            // 
            this.printPreviewBarItem11.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem11.Caption = "Hand Tool";
            this.printPreviewBarItem11.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HandTool;
            this.printPreviewBarItem11.Enabled = false;
            this.printPreviewBarItem11.GroupIndex = 1;
            this.printPreviewBarItem11.Id = 10;
            this.printPreviewBarItem11.Name = "printPreviewBarItem11";
            this.printPreviewBarItem11.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip43.FixedTooltipWidth = true;
            toolTipTitleItem59.Text = "Hand Tool";
            toolTipItem63.LeftIndent = 6;
            toolTipItem63.Text = "Invoke the Hand tool to manually scroll through pages.";
            superToolTip43.Items.Add(toolTipTitleItem59);
            superToolTip43.Items.Add(toolTipItem63);
            superToolTip43.MaxWidth = 210;
            this.printPreviewBarItem11.SuperTip = superToolTip43;
            // 
            // printPreviewBarItem10
            // 
            this.printPreviewBarItem10.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem10.Caption = "Pointer";
            this.printPreviewBarItem10.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Pointer;
            this.printPreviewBarItem10.Down = true;
            this.printPreviewBarItem10.Enabled = false;
            this.printPreviewBarItem10.GroupIndex = 1;
            this.printPreviewBarItem10.Id = 9;
            this.printPreviewBarItem10.Name = "printPreviewBarItem10";
            this.printPreviewBarItem10.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip44.FixedTooltipWidth = true;
            toolTipTitleItem60.Text = "Mouse Pointer";
            toolTipItem64.LeftIndent = 6;
            toolTipItem64.Text = "Show the mouse pointer.";
            superToolTip44.Items.Add(toolTipTitleItem60);
            superToolTip44.Items.Add(toolTipItem64);
            superToolTip44.MaxWidth = 210;
            this.printPreviewBarItem10.SuperTip = superToolTip44;
            // 
            // printPreviewBarItem9
            // 
            this.printPreviewBarItem9.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem9.Caption = "Scale";
            this.printPreviewBarItem9.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Scale;
            this.printPreviewBarItem9.Enabled = false;
            this.printPreviewBarItem9.Id = 8;
            this.printPreviewBarItem9.Name = "printPreviewBarItem9";
            superToolTip45.FixedTooltipWidth = true;
            toolTipTitleItem61.Text = "Scale";
            toolTipItem65.LeftIndent = 6;
            toolTipItem65.Text = "Stretch or shrink the printed output to a percentage of its actual size.";
            superToolTip45.Items.Add(toolTipTitleItem61);
            superToolTip45.Items.Add(toolTipItem65);
            superToolTip45.MaxWidth = 210;
            this.printPreviewBarItem9.SuperTip = superToolTip45;
            // 
            // printPreviewBarItem8
            // 
            this.printPreviewBarItem8.Caption = "Header/Footer";
            this.printPreviewBarItem8.Command = DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF;
            this.printPreviewBarItem8.Enabled = false;
            this.printPreviewBarItem8.Id = 7;
            this.printPreviewBarItem8.Name = "printPreviewBarItem8";
            superToolTip46.FixedTooltipWidth = true;
            toolTipTitleItem62.Text = "Header and Footer";
            toolTipItem66.LeftIndent = 6;
            toolTipItem66.Text = "Edit the header and footer of the document.";
            superToolTip46.Items.Add(toolTipTitleItem62);
            superToolTip46.Items.Add(toolTipItem66);
            superToolTip46.MaxWidth = 210;
            this.printPreviewBarItem8.SuperTip = superToolTip46;
            // 
            // printPreviewBarItem7
            // 
            this.printPreviewBarItem7.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem7.Caption = "Custom Margins...";
            this.printPreviewBarItem7.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
            this.printPreviewBarItem7.Enabled = false;
            this.printPreviewBarItem7.Id = 6;
            this.printPreviewBarItem7.Name = "printPreviewBarItem7";
            superToolTip47.FixedTooltipWidth = true;
            toolTipTitleItem63.Text = "Page Setup";
            toolTipItem67.LeftIndent = 6;
            toolTipItem67.Text = "Show the Page Setup dialog.";
            superToolTip47.Items.Add(toolTipTitleItem63);
            superToolTip47.Items.Add(toolTipItem67);
            superToolTip47.MaxWidth = 210;
            this.printPreviewBarItem7.SuperTip = superToolTip47;
            // 
            // printPreviewBarItem6
            // 
            this.printPreviewBarItem6.Caption = "Quick Print";
            this.printPreviewBarItem6.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
            this.printPreviewBarItem6.Enabled = false;
            this.printPreviewBarItem6.Id = 5;
            this.printPreviewBarItem6.Name = "printPreviewBarItem6";
            superToolTip49.FixedTooltipWidth = true;
            toolTipTitleItem64.Text = "Quick Print";
            toolTipItem68.LeftIndent = 6;
            toolTipItem68.Text = "Send the document directly to the default printer without making changes.";
            superToolTip49.Items.Add(toolTipTitleItem64);
            superToolTip49.Items.Add(toolTipItem68);
            superToolTip49.MaxWidth = 210;
            this.printPreviewBarItem6.SuperTip = superToolTip49;
            // 
            // printPreviewBarItem5
            // 
            this.printPreviewBarItem5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem5.Caption = "Print";
            this.printPreviewBarItem5.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
            this.printPreviewBarItem5.Enabled = false;
            this.printPreviewBarItem5.Id = 4;
            this.printPreviewBarItem5.Name = "printPreviewBarItem5";
            superToolTip51.FixedTooltipWidth = true;
            toolTipTitleItem65.Text = "Print (Ctrl+P)";
            toolTipItem69.LeftIndent = 6;
            toolTipItem69.Text = "Select a printer, number of copies and other printing options before printing.";
            superToolTip51.Items.Add(toolTipTitleItem65);
            superToolTip51.Items.Add(toolTipItem69);
            superToolTip51.MaxWidth = 210;
            this.printPreviewBarItem5.SuperTip = superToolTip51;
            // 
            // printPreviewBarItem4
            // 
            this.printPreviewBarItem4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem4.Caption = "Options";
            this.printPreviewBarItem4.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Customize;
            this.printPreviewBarItem4.Enabled = false;
            this.printPreviewBarItem4.Id = 3;
            this.printPreviewBarItem4.Name = "printPreviewBarItem4";
            superToolTip53.FixedTooltipWidth = true;
            toolTipTitleItem66.Text = "Options";
            toolTipItem70.LeftIndent = 6;
            toolTipItem70.Text = "Open the Print Options dialog, in which you can change printing options.";
            superToolTip53.Items.Add(toolTipTitleItem66);
            superToolTip53.Items.Add(toolTipItem70);
            superToolTip53.MaxWidth = 210;
            this.printPreviewBarItem4.SuperTip = superToolTip53;
            // 
            // printPreviewBarItem3
            // 
            this.printPreviewBarItem3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem3.Caption = "Find";
            this.printPreviewBarItem3.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Find;
            this.printPreviewBarItem3.Enabled = false;
            this.printPreviewBarItem3.Id = 2;
            this.printPreviewBarItem3.Name = "printPreviewBarItem3";
            superToolTip55.FixedTooltipWidth = true;
            toolTipTitleItem67.Text = "Find";
            toolTipItem71.LeftIndent = 6;
            toolTipItem71.Text = "Show the Find dialog to find text in the document.";
            superToolTip55.Items.Add(toolTipTitleItem67);
            superToolTip55.Items.Add(toolTipItem71);
            superToolTip55.MaxWidth = 210;
            this.printPreviewBarItem3.SuperTip = superToolTip55;
            // 
            // printPreviewBarItem2
            // 
            this.printPreviewBarItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem2.Caption = "Parameters";
            this.printPreviewBarItem2.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Parameters;
            this.printPreviewBarItem2.Enabled = false;
            this.printPreviewBarItem2.Id = 1;
            this.printPreviewBarItem2.Name = "printPreviewBarItem2";
            superToolTip57.FixedTooltipWidth = true;
            toolTipTitleItem68.Text = "Parameters";
            toolTipItem72.LeftIndent = 6;
            toolTipItem72.Text = "Open the Parameters pane, which allows you to enter values for report parameters" +
    ".";
            superToolTip57.Items.Add(toolTipTitleItem68);
            superToolTip57.Items.Add(toolTipItem72);
            superToolTip57.MaxWidth = 210;
            this.printPreviewBarItem2.SuperTip = superToolTip57;
            // 
            // printPreviewBarItem1
            // 
            this.printPreviewBarItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem1.Caption = "Bookmarks";
            this.printPreviewBarItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.DocumentMap;
            this.printPreviewBarItem1.Enabled = false;
            this.printPreviewBarItem1.Id = 0;
            this.printPreviewBarItem1.Name = "printPreviewBarItem1";
            superToolTip59.FixedTooltipWidth = true;
            toolTipTitleItem69.Text = "Document Map";
            toolTipItem73.LeftIndent = 6;
            toolTipItem73.Text = "Open the Document Map, which allows you to navigate through a structural view o" +
    "f the document.";
            superToolTip59.Items.Add(toolTipTitleItem69);
            superToolTip59.Items.Add(toolTipItem73);
            superToolTip59.MaxWidth = 210;
            this.printPreviewBarItem1.SuperTip = superToolTip59;
            // 
            // printPreviewRibbonPage1
            // 
            this.printPreviewRibbonPage1.Name = "printPreviewRibbonPage1";
            this.printPreviewRibbonPage1.Text = "Print Preview";
            // 
            // printPreviewRibbonPageGroup7
            // 
            this.printPreviewRibbonPageGroup7.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printPreviewRibbonPageGroup7.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.Export;
            this.printPreviewRibbonPageGroup7.Name = "printPreviewRibbonPageGroup7";
            this.printPreviewRibbonPageGroup7.Text = "Export";
            // 
            // printPreviewRibbonPageGroup6
            // 
            this.printPreviewRibbonPageGroup6.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printPreviewRibbonPageGroup6.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.Background;
            this.printPreviewRibbonPageGroup6.Name = "printPreviewRibbonPageGroup6";
            this.printPreviewRibbonPageGroup6.Text = "Page Background";
            // 
            // printPreviewRibbonPageGroup5
            // 
            this.printPreviewRibbonPageGroup5.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printPreviewRibbonPageGroup5.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.Zoom;
            this.printPreviewRibbonPageGroup5.Name = "printPreviewRibbonPageGroup5";
            this.printPreviewRibbonPageGroup5.Text = "Zoom";
            // 
            // printPreviewRibbonPageGroup4
            // 
            this.printPreviewRibbonPageGroup4.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printPreviewRibbonPageGroup4.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.Navigation;
            this.printPreviewRibbonPageGroup4.Name = "printPreviewRibbonPageGroup4";
            this.printPreviewRibbonPageGroup4.Text = "Navigation";
            // 
            // printPreviewRibbonPageGroup3
            // 
            this.printPreviewRibbonPageGroup3.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.PageSetup;
            this.printPreviewRibbonPageGroup3.Name = "printPreviewRibbonPageGroup3";
            superToolTip61.FixedTooltipWidth = true;
            toolTipTitleItem70.Text = "Page Setup";
            toolTipItem74.Appearance.Options.UseImage = true;
            toolTipItem74.LeftIndent = 6;
            toolTipItem74.Text = "Show the Page Setup dialog.";
            superToolTip61.Items.Add(toolTipTitleItem70);
            superToolTip61.Items.Add(toolTipItem74);
            superToolTip61.MaxWidth = 210;
            this.printPreviewRibbonPageGroup3.SuperTip = superToolTip61;
            this.printPreviewRibbonPageGroup3.Text = "Page Setup";
            // 
            // printPreviewRibbonPageGroup2
            // 
            this.printPreviewRibbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printPreviewRibbonPageGroup2.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.Print;
            this.printPreviewRibbonPageGroup2.Name = "printPreviewRibbonPageGroup2";
            this.printPreviewRibbonPageGroup2.Text = "Print";
            // 
            // printPreviewRibbonPageGroup1
            // 
            this.printPreviewRibbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printPreviewRibbonPageGroup1.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.Document;
            this.printPreviewRibbonPageGroup1.Name = "printPreviewRibbonPageGroup1";
            this.printPreviewRibbonPageGroup1.Text = "Document";
            // 
            // printPreviewStaticItem1
            // 
            this.printPreviewStaticItem1.Caption = "Page 0 of 0";
            this.printPreviewStaticItem1.Id = 94;
            this.printPreviewStaticItem1.LeftIndent = 1;
            this.printPreviewStaticItem1.Name = "printPreviewStaticItem1";
            this.printPreviewStaticItem1.RightIndent = 1;
            this.printPreviewStaticItem1.Type = "PageOfPages";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 95;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // printPreviewStaticItem2
            // 
            this.printPreviewStaticItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.printPreviewStaticItem2.Caption = "100%";
            this.printPreviewStaticItem2.Id = 96;
            this.printPreviewStaticItem2.Name = "printPreviewStaticItem2";
            this.printPreviewStaticItem2.Size = new System.Drawing.Size(40, 0);
            this.printPreviewStaticItem2.Type = "ZoomFactorText";
            this.printPreviewStaticItem2.Width = 40;
            // 
            // repositoryItemZoomTrackBar2
            // 
            this.repositoryItemZoomTrackBar2.AllowFocused = false;
            this.repositoryItemZoomTrackBar2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemZoomTrackBar2.Maximum = 180;
            this.repositoryItemZoomTrackBar2.Middle = 90;
            this.repositoryItemZoomTrackBar2.Name = "repositoryItemZoomTrackBar2";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 157);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPagePrintPreview;
            this.xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlMain.Size = new System.Drawing.Size(1311, 573);
            this.xtraTabControlMain.TabIndex = 2;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePrintPreview,
            this.xtraTabPagePrinterSettings});
            // 
            // xtraTabPagePrintPreview
            // 
            this.xtraTabPagePrintPreview.Controls.Add(this.printControlMain);
            this.xtraTabPagePrintPreview.Name = "xtraTabPagePrintPreview";
            this.xtraTabPagePrintPreview.Size = new System.Drawing.Size(1309, 571);
            this.xtraTabPagePrintPreview.Text = "Druckvorschau";
            // 
            // printControlMain
            // 
            this.printControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printControlMain.IsMetric = true;
            this.printControlMain.Location = new System.Drawing.Point(0, 0);
            this.printControlMain.Name = "printControlMain";
            this.printControlMain.Size = new System.Drawing.Size(1309, 571);
            this.printControlMain.TabIndex = 0;
            // 
            // xtraTabPagePrinterSettings
            // 
            this.xtraTabPagePrinterSettings.Name = "xtraTabPagePrinterSettings";
            this.xtraTabPagePrinterSettings.PageVisible = false;
            this.xtraTabPagePrinterSettings.Size = new System.Drawing.Size(1309, 595);
            this.xtraTabPagePrinterSettings.Text = "Druckereinstellungen";
            // 
            // printPreviewStaticItem3
            // 
            this.printPreviewStaticItem3.Caption = "Nothing";
            this.printPreviewStaticItem3.Id = 45;
            this.printPreviewStaticItem3.LeftIndent = 1;
            this.printPreviewStaticItem3.Name = "printPreviewStaticItem3";
            this.printPreviewStaticItem3.RightIndent = 1;
            this.printPreviewStaticItem3.Type = "PageOfPages";
            // 
            // barButtonItemShowFilter
            // 
            this.barButtonItemShowFilter.Caption = "Filter anpassen...";
            this.barButtonItemShowFilter.Id = 52;
            this.barButtonItemShowFilter.Name = "barButtonItemShowFilter";
            this.barButtonItemShowFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 53;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem1.Enabled = false;
            this.barButtonItem1.Id = 56;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // printPreviewStaticItem4
            // 
            this.printPreviewStaticItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.printPreviewStaticItem4.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.printPreviewStaticItem4.Caption = "100%";
            this.printPreviewStaticItem4.Id = 57;
            this.printPreviewStaticItem4.Name = "printPreviewStaticItem4";
            this.printPreviewStaticItem4.Type = "ZoomFactorText";
            this.printPreviewStaticItem4.Width = 42;
            // 
            // repositoryItemZoomTrackBar3
            // 
            this.repositoryItemZoomTrackBar3.Alignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemZoomTrackBar3.AllowFocused = false;
            this.repositoryItemZoomTrackBar3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemZoomTrackBar3.Maximum = 180;
            this.repositoryItemZoomTrackBar3.Middle = 90;
            this.repositoryItemZoomTrackBar3.Name = "repositoryItemZoomTrackBar3";
            // 
            // printRibbonControllerMain
            // 
            this.printRibbonControllerMain.PrintControl = this.printControlMain;
            this.printRibbonControllerMain.RibbonControl = this.ribbon;
            this.printRibbonControllerMain.RibbonStatusBar = this.ribbonStatusBar;
            // 
            // printPreviewBarItem46
            // 
            this.printPreviewBarItem46.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem46.Caption = "Bookmarks";
            this.printPreviewBarItem46.Command = DevExpress.XtraPrinting.PrintingSystemCommand.DocumentMap;
            this.printPreviewBarItem46.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem46.Enabled = false;
            this.printPreviewBarItem46.Id = 59;
            this.printPreviewBarItem46.Name = "printPreviewBarItem46";
            superToolTip63.FixedTooltipWidth = true;
            toolTipTitleItem71.Text = "Document Map";
            toolTipItem75.LeftIndent = 6;
            toolTipItem75.Text = "Open the Document Map, which allows you to navigate through a structural view o" +
    "f the document.";
            superToolTip63.Items.Add(toolTipTitleItem71);
            superToolTip63.Items.Add(toolTipItem75);
            superToolTip63.MaxWidth = 210;
            this.printPreviewBarItem46.SuperTip = superToolTip63;
            // 
            // printPreviewBarItem47
            // 
            this.printPreviewBarItem47.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem47.Caption = "Parameters";
            this.printPreviewBarItem47.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Parameters;
            this.printPreviewBarItem47.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem47.Enabled = false;
            this.printPreviewBarItem47.Id = 60;
            this.printPreviewBarItem47.Name = "printPreviewBarItem47";
            superToolTip65.FixedTooltipWidth = true;
            toolTipTitleItem72.Text = "Parameters";
            toolTipItem76.LeftIndent = 6;
            toolTipItem76.Text = "Open the Parameters pane, which allows you to enter values for report parameters" +
    ".";
            superToolTip65.Items.Add(toolTipTitleItem72);
            superToolTip65.Items.Add(toolTipItem76);
            superToolTip65.MaxWidth = 210;
            this.printPreviewBarItem47.SuperTip = superToolTip65;
            // 
            // printPreviewBarItem48
            // 
            this.printPreviewBarItem48.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem48.Caption = "Find";
            this.printPreviewBarItem48.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Find;
            this.printPreviewBarItem48.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem48.Enabled = false;
            this.printPreviewBarItem48.Id = 61;
            this.printPreviewBarItem48.Name = "printPreviewBarItem48";
            superToolTip67.FixedTooltipWidth = true;
            toolTipTitleItem73.Text = "Find";
            toolTipItem77.LeftIndent = 6;
            toolTipItem77.Text = "Show the Find dialog to find text in the document.";
            superToolTip67.Items.Add(toolTipTitleItem73);
            superToolTip67.Items.Add(toolTipItem77);
            superToolTip67.MaxWidth = 210;
            this.printPreviewBarItem48.SuperTip = superToolTip67;
            // 
            // printPreviewBarItem49
            // 
            this.printPreviewBarItem49.Caption = "Options";
            this.printPreviewBarItem49.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Customize;
            this.printPreviewBarItem49.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem49.Enabled = false;
            this.printPreviewBarItem49.Id = 62;
            this.printPreviewBarItem49.Name = "printPreviewBarItem49";
            this.printPreviewBarItem49.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            superToolTip69.FixedTooltipWidth = true;
            toolTipTitleItem74.Text = "Options";
            toolTipItem78.LeftIndent = 6;
            toolTipItem78.Text = "Open the Print Options dialog, in which you can change printing options.";
            superToolTip69.Items.Add(toolTipTitleItem74);
            superToolTip69.Items.Add(toolTipItem78);
            superToolTip69.MaxWidth = 210;
            this.printPreviewBarItem49.SuperTip = superToolTip69;
            // 
            // printPreviewBarItem50
            // 
            this.printPreviewBarItem50.Caption = "Print";
            this.printPreviewBarItem50.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
            this.printPreviewBarItem50.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem50.Enabled = false;
            this.printPreviewBarItem50.Id = 63;
            this.printPreviewBarItem50.Name = "printPreviewBarItem50";
            superToolTip71.FixedTooltipWidth = true;
            toolTipTitleItem75.Text = "Print (Ctrl+P)";
            toolTipItem79.LeftIndent = 6;
            toolTipItem79.Text = "Select a printer, number of copies and other printing options before printing.";
            superToolTip71.Items.Add(toolTipTitleItem75);
            superToolTip71.Items.Add(toolTipItem79);
            superToolTip71.MaxWidth = 210;
            this.printPreviewBarItem50.SuperTip = superToolTip71;
            // 
            // printPreviewBarItem51
            // 
            this.printPreviewBarItem51.Caption = "Quick Print";
            this.printPreviewBarItem51.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
            this.printPreviewBarItem51.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem51.Enabled = false;
            this.printPreviewBarItem51.Id = 64;
            this.printPreviewBarItem51.Name = "printPreviewBarItem51";
            superToolTip73.FixedTooltipWidth = true;
            toolTipTitleItem76.Text = "Quick Print";
            toolTipItem80.LeftIndent = 6;
            toolTipItem80.Text = "Send the document directly to the default printer without making changes.";
            superToolTip73.Items.Add(toolTipTitleItem76);
            superToolTip73.Items.Add(toolTipItem80);
            superToolTip73.MaxWidth = 210;
            this.printPreviewBarItem51.SuperTip = superToolTip73;
            // 
            // printPreviewBarItem52
            // 
            this.printPreviewBarItem52.Caption = "Custom Margins...";
            this.printPreviewBarItem52.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
            this.printPreviewBarItem52.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem52.Enabled = false;
            this.printPreviewBarItem52.Id = 65;
            this.printPreviewBarItem52.Name = "printPreviewBarItem52";
            superToolTip75.FixedTooltipWidth = true;
            toolTipTitleItem77.Text = "Page Setup";
            toolTipItem81.LeftIndent = 6;
            toolTipItem81.Text = "Show the Page Setup dialog.";
            superToolTip75.Items.Add(toolTipTitleItem77);
            superToolTip75.Items.Add(toolTipItem81);
            superToolTip75.MaxWidth = 210;
            this.printPreviewBarItem52.SuperTip = superToolTip75;
            // 
            // printPreviewBarItem53
            // 
            this.printPreviewBarItem53.Caption = "Header/Footer";
            this.printPreviewBarItem53.Command = DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF;
            this.printPreviewBarItem53.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem53.Enabled = false;
            this.printPreviewBarItem53.Id = 66;
            this.printPreviewBarItem53.Name = "printPreviewBarItem53";
            superToolTip77.FixedTooltipWidth = true;
            toolTipTitleItem78.Text = "Header and Footer";
            toolTipItem82.LeftIndent = 6;
            toolTipItem82.Text = "Edit the header and footer of the document.";
            superToolTip77.Items.Add(toolTipTitleItem78);
            superToolTip77.Items.Add(toolTipItem82);
            superToolTip77.MaxWidth = 210;
            this.printPreviewBarItem53.SuperTip = superToolTip77;
            // 
            // printPreviewBarItem54
            // 
            this.printPreviewBarItem54.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem54.Caption = "Scale";
            this.printPreviewBarItem54.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Scale;
            this.printPreviewBarItem54.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem54.Enabled = false;
            this.printPreviewBarItem54.Id = 67;
            this.printPreviewBarItem54.Name = "printPreviewBarItem54";
            superToolTip79.FixedTooltipWidth = true;
            toolTipTitleItem79.Text = "Scale";
            toolTipItem83.LeftIndent = 6;
            toolTipItem83.Text = "Stretch or shrink the printed output to a percentage of its actual size.";
            superToolTip79.Items.Add(toolTipTitleItem79);
            superToolTip79.Items.Add(toolTipItem83);
            superToolTip79.MaxWidth = 210;
            this.printPreviewBarItem54.SuperTip = superToolTip79;
            // 
            // printPreviewBarItem55
            // 
            this.printPreviewBarItem55.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem55.Caption = "Pointer";
            this.printPreviewBarItem55.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Pointer;
            this.printPreviewBarItem55.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem55.Down = true;
            this.printPreviewBarItem55.Enabled = false;
            this.printPreviewBarItem55.GroupIndex = 1;
            this.printPreviewBarItem55.Id = 68;
            this.printPreviewBarItem55.Name = "printPreviewBarItem55";
            this.printPreviewBarItem55.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip81.FixedTooltipWidth = true;
            toolTipTitleItem80.Text = "Mouse Pointer";
            toolTipItem84.LeftIndent = 6;
            toolTipItem84.Text = "Show the mouse pointer.";
            superToolTip81.Items.Add(toolTipTitleItem80);
            superToolTip81.Items.Add(toolTipItem84);
            superToolTip81.MaxWidth = 210;
            this.printPreviewBarItem55.SuperTip = superToolTip81;
            // 
            // printPreviewBarItem56
            // 
            this.printPreviewBarItem56.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem56.Caption = "Hand Tool";
            this.printPreviewBarItem56.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HandTool;
            this.printPreviewBarItem56.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem56.Enabled = false;
            this.printPreviewBarItem56.GroupIndex = 1;
            this.printPreviewBarItem56.Id = 69;
            this.printPreviewBarItem56.Name = "printPreviewBarItem56";
            this.printPreviewBarItem56.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip83.FixedTooltipWidth = true;
            toolTipTitleItem81.Text = "Hand Tool";
            toolTipItem85.LeftIndent = 6;
            toolTipItem85.Text = "Invoke the Hand tool to manually scroll through pages.";
            superToolTip83.Items.Add(toolTipTitleItem81);
            superToolTip83.Items.Add(toolTipItem85);
            superToolTip83.MaxWidth = 210;
            this.printPreviewBarItem56.SuperTip = superToolTip83;
            // 
            // printPreviewBarItem57
            // 
            this.printPreviewBarItem57.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem57.Caption = "Magnifier";
            this.printPreviewBarItem57.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Magnifier;
            this.printPreviewBarItem57.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem57.Enabled = false;
            this.printPreviewBarItem57.GroupIndex = 1;
            this.printPreviewBarItem57.Id = 70;
            this.printPreviewBarItem57.Name = "printPreviewBarItem57";
            this.printPreviewBarItem57.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip85.FixedTooltipWidth = true;
            toolTipTitleItem82.Text = "Magnifier";
            toolTipItem86.LeftIndent = 6;
            toolTipItem86.Text = "Invoke the Magnifier tool.\r\n\r\nClicking once on a document zooms it so that a sing" +
    "le page becomes entirely visible, while clicking another time zooms it to 100% o" +
    "f the normal size.";
            superToolTip85.Items.Add(toolTipTitleItem82);
            superToolTip85.Items.Add(toolTipItem86);
            superToolTip85.MaxWidth = 210;
            this.printPreviewBarItem57.SuperTip = superToolTip85;
            // 
            // printPreviewBarItem58
            // 
            this.printPreviewBarItem58.Caption = "Zoom Out";
            this.printPreviewBarItem58.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
            this.printPreviewBarItem58.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem58.Enabled = false;
            this.printPreviewBarItem58.Id = 71;
            this.printPreviewBarItem58.Name = "printPreviewBarItem58";
            superToolTip87.FixedTooltipWidth = true;
            toolTipTitleItem83.Text = "Zoom Out";
            toolTipItem87.LeftIndent = 6;
            toolTipItem87.Text = "Zoom out to see more of the page at a reduced size.";
            superToolTip87.Items.Add(toolTipTitleItem83);
            superToolTip87.Items.Add(toolTipItem87);
            superToolTip87.MaxWidth = 210;
            this.printPreviewBarItem58.SuperTip = superToolTip87;
            // 
            // printPreviewBarItem59
            // 
            this.printPreviewBarItem59.Caption = "Zoom In";
            this.printPreviewBarItem59.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
            this.printPreviewBarItem59.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem59.Enabled = false;
            this.printPreviewBarItem59.Id = 72;
            this.printPreviewBarItem59.Name = "printPreviewBarItem59";
            superToolTip89.FixedTooltipWidth = true;
            toolTipTitleItem84.Text = "Zoom In";
            toolTipItem88.LeftIndent = 6;
            toolTipItem88.Text = "Zoom in to get a close-up view of the document.";
            superToolTip89.Items.Add(toolTipTitleItem84);
            superToolTip89.Items.Add(toolTipItem88);
            superToolTip89.MaxWidth = 210;
            this.printPreviewBarItem59.SuperTip = superToolTip89;
            // 
            // printPreviewBarItem60
            // 
            this.printPreviewBarItem60.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem60.Caption = "Zoom";
            this.printPreviewBarItem60.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Zoom;
            this.printPreviewBarItem60.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem60.Enabled = false;
            this.printPreviewBarItem60.Id = 73;
            this.printPreviewBarItem60.Name = "printPreviewBarItem60";
            superToolTip91.FixedTooltipWidth = true;
            toolTipTitleItem85.Text = "Zoom";
            toolTipItem89.LeftIndent = 6;
            toolTipItem89.Text = "Change the zoom level of the document preview.";
            superToolTip91.Items.Add(toolTipTitleItem85);
            superToolTip91.Items.Add(toolTipItem89);
            superToolTip91.MaxWidth = 210;
            this.printPreviewBarItem60.SuperTip = superToolTip91;
            // 
            // printPreviewBarItem61
            // 
            this.printPreviewBarItem61.Caption = "First Page";
            this.printPreviewBarItem61.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
            this.printPreviewBarItem61.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem61.Enabled = false;
            this.printPreviewBarItem61.Id = 74;
            this.printPreviewBarItem61.Name = "printPreviewBarItem61";
            this.printPreviewBarItem61.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip93.FixedTooltipWidth = true;
            toolTipTitleItem86.Text = "First Page (Home)";
            toolTipItem90.LeftIndent = 6;
            toolTipItem90.Text = "Navigate to the first page of the document.";
            superToolTip93.Items.Add(toolTipTitleItem86);
            superToolTip93.Items.Add(toolTipItem90);
            superToolTip93.MaxWidth = 210;
            this.printPreviewBarItem61.SuperTip = superToolTip93;
            // 
            // printPreviewBarItem62
            // 
            this.printPreviewBarItem62.Caption = "Previous Page";
            this.printPreviewBarItem62.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
            this.printPreviewBarItem62.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem62.Enabled = false;
            this.printPreviewBarItem62.Id = 75;
            this.printPreviewBarItem62.Name = "printPreviewBarItem62";
            this.printPreviewBarItem62.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip95.FixedTooltipWidth = true;
            toolTipTitleItem87.Text = "Previous Page (Left Arrow)";
            toolTipItem91.LeftIndent = 6;
            toolTipItem91.Text = "Navigate to the previous page of the document.";
            superToolTip95.Items.Add(toolTipTitleItem87);
            superToolTip95.Items.Add(toolTipItem91);
            superToolTip95.MaxWidth = 210;
            this.printPreviewBarItem62.SuperTip = superToolTip95;
            // 
            // printPreviewBarItem63
            // 
            this.printPreviewBarItem63.Caption = "Next  Page ";
            this.printPreviewBarItem63.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
            this.printPreviewBarItem63.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem63.Enabled = false;
            this.printPreviewBarItem63.Id = 76;
            this.printPreviewBarItem63.Name = "printPreviewBarItem63";
            this.printPreviewBarItem63.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip97.FixedTooltipWidth = true;
            toolTipTitleItem88.Text = "Next Page (Right Arrow)";
            toolTipItem92.LeftIndent = 6;
            toolTipItem92.Text = "Navigate to the next page of the document.";
            superToolTip97.Items.Add(toolTipTitleItem88);
            superToolTip97.Items.Add(toolTipItem92);
            superToolTip97.MaxWidth = 210;
            this.printPreviewBarItem63.SuperTip = superToolTip97;
            // 
            // printPreviewBarItem64
            // 
            this.printPreviewBarItem64.Caption = "Last  Page ";
            this.printPreviewBarItem64.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
            this.printPreviewBarItem64.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem64.Enabled = false;
            this.printPreviewBarItem64.Id = 77;
            this.printPreviewBarItem64.Name = "printPreviewBarItem64";
            this.printPreviewBarItem64.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip99.FixedTooltipWidth = true;
            toolTipTitleItem89.Text = "Last Page (End)";
            toolTipItem93.LeftIndent = 6;
            toolTipItem93.Text = "Navigate to the last page of the document.";
            superToolTip99.Items.Add(toolTipTitleItem89);
            superToolTip99.Items.Add(toolTipItem93);
            superToolTip99.MaxWidth = 210;
            this.printPreviewBarItem64.SuperTip = superToolTip99;
            // 
            // printPreviewBarItem65
            // 
            this.printPreviewBarItem65.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem65.Caption = "Many Pages";
            this.printPreviewBarItem65.Command = DevExpress.XtraPrinting.PrintingSystemCommand.MultiplePages;
            this.printPreviewBarItem65.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem65.Enabled = false;
            this.printPreviewBarItem65.Id = 78;
            this.printPreviewBarItem65.Name = "printPreviewBarItem65";
            superToolTip101.FixedTooltipWidth = true;
            toolTipTitleItem90.Text = "View Many Pages";
            toolTipItem94.LeftIndent = 6;
            toolTipItem94.Text = "Choose the page layout to arrange the document pages in preview.";
            superToolTip101.Items.Add(toolTipTitleItem90);
            superToolTip101.Items.Add(toolTipItem94);
            superToolTip101.MaxWidth = 210;
            this.printPreviewBarItem65.SuperTip = superToolTip101;
            // 
            // printPreviewBarItem66
            // 
            this.printPreviewBarItem66.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem66.Caption = "Page Color";
            this.printPreviewBarItem66.Command = DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
            this.printPreviewBarItem66.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem66.Enabled = false;
            this.printPreviewBarItem66.Id = 79;
            this.printPreviewBarItem66.Name = "printPreviewBarItem66";
            superToolTip103.FixedTooltipWidth = true;
            toolTipTitleItem91.Text = "Background Color";
            toolTipItem95.LeftIndent = 6;
            toolTipItem95.Text = "Choose a color for the background of the document pages.";
            superToolTip103.Items.Add(toolTipTitleItem91);
            superToolTip103.Items.Add(toolTipItem95);
            superToolTip103.MaxWidth = 210;
            this.printPreviewBarItem66.SuperTip = superToolTip103;
            // 
            // printPreviewBarItem67
            // 
            this.printPreviewBarItem67.Caption = "Watermark";
            this.printPreviewBarItem67.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Watermark;
            this.printPreviewBarItem67.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem67.Enabled = false;
            this.printPreviewBarItem67.Id = 80;
            this.printPreviewBarItem67.Name = "printPreviewBarItem67";
            superToolTip105.FixedTooltipWidth = true;
            toolTipTitleItem92.Text = "Watermark";
            toolTipItem96.LeftIndent = 6;
            toolTipItem96.Text = "Insert ghosted text or image behind the content of a page.\r\n\r\nThis is often used " +
    "to indicate that a document is to be treated specially.";
            superToolTip105.Items.Add(toolTipTitleItem92);
            superToolTip105.Items.Add(toolTipItem96);
            superToolTip105.MaxWidth = 210;
            this.printPreviewBarItem67.SuperTip = superToolTip105;
            // 
            // printPreviewBarItem68
            // 
            this.printPreviewBarItem68.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem68.Caption = "Export To";
            this.printPreviewBarItem68.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
            this.printPreviewBarItem68.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem68.Enabled = false;
            this.printPreviewBarItem68.Id = 81;
            this.printPreviewBarItem68.Name = "printPreviewBarItem68";
            superToolTip107.FixedTooltipWidth = true;
            toolTipTitleItem93.Text = "Export To...";
            toolTipItem97.LeftIndent = 6;
            toolTipItem97.Text = "Export the current document in one of the available formats, and save it to the " +
    "file on a disk.";
            superToolTip107.Items.Add(toolTipTitleItem93);
            superToolTip107.Items.Add(toolTipItem97);
            superToolTip107.MaxWidth = 210;
            this.printPreviewBarItem68.SuperTip = superToolTip107;
            // 
            // printPreviewBarItem69
            // 
            this.printPreviewBarItem69.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem69.Caption = "E-Mail As";
            this.printPreviewBarItem69.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendFile;
            this.printPreviewBarItem69.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem69.Enabled = false;
            this.printPreviewBarItem69.Id = 82;
            this.printPreviewBarItem69.Name = "printPreviewBarItem69";
            superToolTip109.FixedTooltipWidth = true;
            toolTipTitleItem94.Text = "E-Mail As...";
            toolTipItem98.LeftIndent = 6;
            toolTipItem98.Text = "Export the current document in one of the available formats, and attach it to th" +
    "e e-mail.";
            superToolTip109.Items.Add(toolTipTitleItem94);
            superToolTip109.Items.Add(toolTipItem98);
            superToolTip109.MaxWidth = 210;
            this.printPreviewBarItem69.SuperTip = superToolTip109;
            // 
            // printPreviewBarItemCloseWindow
            // 
            this.printPreviewBarItemCloseWindow.Caption = "Schliessen";
            this.printPreviewBarItemCloseWindow.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ClosePreview;
            this.printPreviewBarItemCloseWindow.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItemCloseWindow.Enabled = false;
            this.printPreviewBarItemCloseWindow.Id = 83;
            this.printPreviewBarItemCloseWindow.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printPreviewBarItemCloseWindow.ImageOptions.SvgImage")));
            this.printPreviewBarItemCloseWindow.Name = "printPreviewBarItemCloseWindow";
            superToolTip111.FixedTooltipWidth = true;
            toolTipTitleItem95.Text = "Druckvorschau schliessen";
            toolTipItem99.LeftIndent = 6;
            toolTipItem99.Text = "Close Print Preview of the document.";
            superToolTip111.Items.Add(toolTipTitleItem95);
            superToolTip111.Items.Add(toolTipItem99);
            superToolTip111.MaxWidth = 210;
            this.printPreviewBarItemCloseWindow.SuperTip = superToolTip111;
            // 
            // printPreviewBarItem71
            // 
            this.printPreviewBarItem71.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem71.Caption = "Orientation";
            this.printPreviewBarItem71.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageOrientation;
            this.printPreviewBarItem71.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem71.Enabled = false;
            this.printPreviewBarItem71.Id = 84;
            this.printPreviewBarItem71.Name = "printPreviewBarItem71";
            superToolTip113.FixedTooltipWidth = true;
            toolTipTitleItem96.Text = "Page Orientation";
            toolTipItem100.LeftIndent = 6;
            toolTipItem100.Text = "Switch the pages between portrait and landscape layouts.";
            superToolTip113.Items.Add(toolTipTitleItem96);
            superToolTip113.Items.Add(toolTipItem100);
            superToolTip113.MaxWidth = 210;
            this.printPreviewBarItem71.SuperTip = superToolTip113;
            // 
            // printPreviewBarItem72
            // 
            this.printPreviewBarItem72.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem72.Caption = "Size";
            this.printPreviewBarItem72.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PaperSize;
            this.printPreviewBarItem72.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem72.Enabled = false;
            this.printPreviewBarItem72.Id = 85;
            this.printPreviewBarItem72.Name = "printPreviewBarItem72";
            superToolTip115.FixedTooltipWidth = true;
            toolTipTitleItem97.Text = "Page Size";
            toolTipItem101.LeftIndent = 6;
            toolTipItem101.Text = "Choose the paper size of the document.";
            superToolTip115.Items.Add(toolTipTitleItem97);
            superToolTip115.Items.Add(toolTipItem101);
            superToolTip115.MaxWidth = 210;
            this.printPreviewBarItem72.SuperTip = superToolTip115;
            // 
            // printPreviewBarItem73
            // 
            this.printPreviewBarItem73.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem73.Caption = "Margins";
            this.printPreviewBarItem73.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageMargins;
            this.printPreviewBarItem73.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem73.Enabled = false;
            this.printPreviewBarItem73.Id = 86;
            this.printPreviewBarItem73.Name = "printPreviewBarItem73";
            superToolTip117.FixedTooltipWidth = true;
            toolTipTitleItem98.Text = "Page Margins";
            toolTipItem102.LeftIndent = 6;
            toolTipItem102.Text = "Select the margin sizes for the entire document.\r\n\r\nTo apply specific margin size" +
    "s to the document, click Custom Margins.";
            superToolTip117.Items.Add(toolTipTitleItem98);
            superToolTip117.Items.Add(toolTipItem102);
            superToolTip117.MaxWidth = 210;
            this.printPreviewBarItem73.SuperTip = superToolTip117;
            // 
            // printPreviewBarItem74
            // 
            this.printPreviewBarItem74.Caption = "PDF File";
            this.printPreviewBarItem74.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf;
            this.printPreviewBarItem74.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem74.Description = "Adobe Portable Document Format";
            this.printPreviewBarItem74.Enabled = false;
            this.printPreviewBarItem74.Id = 87;
            this.printPreviewBarItem74.Name = "printPreviewBarItem74";
            superToolTip119.FixedTooltipWidth = true;
            toolTipTitleItem99.Text = "E-Mail As PDF";
            toolTipItem103.LeftIndent = 6;
            toolTipItem103.Text = "Export the document to PDF and attach it to the e-mail.";
            superToolTip119.Items.Add(toolTipTitleItem99);
            superToolTip119.Items.Add(toolTipItem103);
            superToolTip119.MaxWidth = 210;
            this.printPreviewBarItem74.SuperTip = superToolTip119;
            // 
            // printPreviewBarItem75
            // 
            this.printPreviewBarItem75.Caption = "Text File";
            this.printPreviewBarItem75.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendTxt;
            this.printPreviewBarItem75.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem75.Description = "Plain Text";
            this.printPreviewBarItem75.Enabled = false;
            this.printPreviewBarItem75.Id = 88;
            this.printPreviewBarItem75.Name = "printPreviewBarItem75";
            superToolTip121.FixedTooltipWidth = true;
            toolTipTitleItem100.Text = "E-Mail As Text";
            toolTipItem104.LeftIndent = 6;
            toolTipItem104.Text = "Export the document to Text and attach it to the e-mail.";
            superToolTip121.Items.Add(toolTipTitleItem100);
            superToolTip121.Items.Add(toolTipItem104);
            superToolTip121.MaxWidth = 210;
            this.printPreviewBarItem75.SuperTip = superToolTip121;
            // 
            // printPreviewBarItem76
            // 
            this.printPreviewBarItem76.Caption = "CSV File";
            this.printPreviewBarItem76.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendCsv;
            this.printPreviewBarItem76.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem76.Description = "Comma-Separated Values Text";
            this.printPreviewBarItem76.Enabled = false;
            this.printPreviewBarItem76.Id = 89;
            this.printPreviewBarItem76.Name = "printPreviewBarItem76";
            superToolTip123.FixedTooltipWidth = true;
            toolTipTitleItem101.Text = "E-Mail As CSV";
            toolTipItem105.LeftIndent = 6;
            toolTipItem105.Text = "Export the document to CSV and attach it to the e-mail.";
            superToolTip123.Items.Add(toolTipTitleItem101);
            superToolTip123.Items.Add(toolTipItem105);
            superToolTip123.MaxWidth = 210;
            this.printPreviewBarItem76.SuperTip = superToolTip123;
            // 
            // printPreviewBarItem77
            // 
            this.printPreviewBarItem77.Caption = "MHT File";
            this.printPreviewBarItem77.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendMht;
            this.printPreviewBarItem77.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem77.Description = "Single File Web Page";
            this.printPreviewBarItem77.Enabled = false;
            this.printPreviewBarItem77.Id = 90;
            this.printPreviewBarItem77.Name = "printPreviewBarItem77";
            superToolTip125.FixedTooltipWidth = true;
            toolTipTitleItem102.Text = "E-Mail As MHT";
            toolTipItem106.LeftIndent = 6;
            toolTipItem106.Text = "Export the document to MHT and attach it to the e-mail.";
            superToolTip125.Items.Add(toolTipTitleItem102);
            superToolTip125.Items.Add(toolTipItem106);
            superToolTip125.MaxWidth = 210;
            this.printPreviewBarItem77.SuperTip = superToolTip125;
            // 
            // printPreviewBarItem78
            // 
            this.printPreviewBarItem78.Caption = "XLS File";
            this.printPreviewBarItem78.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXls;
            this.printPreviewBarItem78.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem78.Description = "Microsoft Excel 2000-2003 Workbook";
            this.printPreviewBarItem78.Enabled = false;
            this.printPreviewBarItem78.Id = 91;
            this.printPreviewBarItem78.Name = "printPreviewBarItem78";
            superToolTip127.FixedTooltipWidth = true;
            toolTipTitleItem103.Text = "E-Mail As XLS";
            toolTipItem107.LeftIndent = 6;
            toolTipItem107.Text = "Export the document to XLS and attach it to the e-mail.";
            superToolTip127.Items.Add(toolTipTitleItem103);
            superToolTip127.Items.Add(toolTipItem107);
            superToolTip127.MaxWidth = 210;
            this.printPreviewBarItem78.SuperTip = superToolTip127;
            // 
            // printPreviewBarItem79
            // 
            this.printPreviewBarItem79.Caption = "XLSX File";
            this.printPreviewBarItem79.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXlsx;
            this.printPreviewBarItem79.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem79.Description = "Microsoft Excel 2007 Workbook";
            this.printPreviewBarItem79.Enabled = false;
            this.printPreviewBarItem79.Id = 92;
            this.printPreviewBarItem79.Name = "printPreviewBarItem79";
            superToolTip129.FixedTooltipWidth = true;
            toolTipTitleItem104.Text = "E-Mail As XLSX";
            toolTipItem108.LeftIndent = 6;
            toolTipItem108.Text = "Export the document to XLSX and attach it to the e-mail.";
            superToolTip129.Items.Add(toolTipTitleItem104);
            superToolTip129.Items.Add(toolTipItem108);
            superToolTip129.MaxWidth = 210;
            this.printPreviewBarItem79.SuperTip = superToolTip129;
            // 
            // printPreviewBarItem80
            // 
            this.printPreviewBarItem80.Caption = "RTF File";
            this.printPreviewBarItem80.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendRtf;
            this.printPreviewBarItem80.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem80.Description = "Rich Text Format";
            this.printPreviewBarItem80.Enabled = false;
            this.printPreviewBarItem80.Id = 93;
            this.printPreviewBarItem80.Name = "printPreviewBarItem80";
            superToolTip131.FixedTooltipWidth = true;
            toolTipTitleItem105.Text = "E-Mail As RTF";
            toolTipItem109.LeftIndent = 6;
            toolTipItem109.Text = "Export the document to RTF and attach it to the e-mail.";
            superToolTip131.Items.Add(toolTipTitleItem105);
            superToolTip131.Items.Add(toolTipItem109);
            superToolTip131.MaxWidth = 210;
            this.printPreviewBarItem80.SuperTip = superToolTip131;
            // 
            // printPreviewBarItem81
            // 
            this.printPreviewBarItem81.Caption = "Image File";
            this.printPreviewBarItem81.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendGraphic;
            this.printPreviewBarItem81.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem81.Description = "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";
            this.printPreviewBarItem81.Enabled = false;
            this.printPreviewBarItem81.Id = 94;
            this.printPreviewBarItem81.Name = "printPreviewBarItem81";
            superToolTip133.FixedTooltipWidth = true;
            toolTipTitleItem106.Text = "E-Mail As Image";
            toolTipItem110.LeftIndent = 6;
            toolTipItem110.Text = "Export the document to Image and attach it to the e-mail.";
            superToolTip133.Items.Add(toolTipTitleItem106);
            superToolTip133.Items.Add(toolTipItem110);
            superToolTip133.MaxWidth = 210;
            this.printPreviewBarItem81.SuperTip = superToolTip133;
            // 
            // printPreviewBarItem82
            // 
            this.printPreviewBarItem82.Caption = "PDF File";
            this.printPreviewBarItem82.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
            this.printPreviewBarItem82.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem82.Description = "Adobe Portable Document Format";
            this.printPreviewBarItem82.Enabled = false;
            this.printPreviewBarItem82.Id = 95;
            this.printPreviewBarItem82.Name = "printPreviewBarItem82";
            superToolTip135.FixedTooltipWidth = true;
            toolTipTitleItem107.Text = "Export to PDF";
            toolTipItem111.LeftIndent = 6;
            toolTipItem111.Text = "Export the document to PDF and save it to the file on a disk.";
            superToolTip135.Items.Add(toolTipTitleItem107);
            superToolTip135.Items.Add(toolTipItem111);
            superToolTip135.MaxWidth = 210;
            this.printPreviewBarItem82.SuperTip = superToolTip135;
            // 
            // printPreviewBarItem83
            // 
            this.printPreviewBarItem83.Caption = "HTML File";
            this.printPreviewBarItem83.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
            this.printPreviewBarItem83.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem83.Description = "Web Page";
            this.printPreviewBarItem83.Enabled = false;
            this.printPreviewBarItem83.Id = 96;
            this.printPreviewBarItem83.Name = "printPreviewBarItem83";
            superToolTip137.FixedTooltipWidth = true;
            toolTipTitleItem108.Text = "Export to HTML";
            toolTipItem112.LeftIndent = 6;
            toolTipItem112.Text = "Export the document to HTML and save it to the file on a disk.";
            superToolTip137.Items.Add(toolTipTitleItem108);
            superToolTip137.Items.Add(toolTipItem112);
            superToolTip137.MaxWidth = 210;
            this.printPreviewBarItem83.SuperTip = superToolTip137;
            // 
            // printPreviewBarItem84
            // 
            this.printPreviewBarItem84.Caption = "Text File";
            this.printPreviewBarItem84.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
            this.printPreviewBarItem84.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem84.Description = "Plain Text";
            this.printPreviewBarItem84.Enabled = false;
            this.printPreviewBarItem84.Id = 97;
            this.printPreviewBarItem84.Name = "printPreviewBarItem84";
            superToolTip139.FixedTooltipWidth = true;
            toolTipTitleItem109.Text = "Export to Text";
            toolTipItem113.LeftIndent = 6;
            toolTipItem113.Text = "Export the document to Text and save it to the file on a disk.";
            superToolTip139.Items.Add(toolTipTitleItem109);
            superToolTip139.Items.Add(toolTipItem113);
            superToolTip139.MaxWidth = 210;
            this.printPreviewBarItem84.SuperTip = superToolTip139;
            // 
            // printPreviewBarItem85
            // 
            this.printPreviewBarItem85.Caption = "CSV File";
            this.printPreviewBarItem85.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
            this.printPreviewBarItem85.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem85.Description = "Comma-Separated Values Text";
            this.printPreviewBarItem85.Enabled = false;
            this.printPreviewBarItem85.Id = 98;
            this.printPreviewBarItem85.Name = "printPreviewBarItem85";
            superToolTip141.FixedTooltipWidth = true;
            toolTipTitleItem110.Text = "Export to CSV";
            toolTipItem114.LeftIndent = 6;
            toolTipItem114.Text = "Export the document to CSV and save it to the file on a disk.";
            superToolTip141.Items.Add(toolTipTitleItem110);
            superToolTip141.Items.Add(toolTipItem114);
            superToolTip141.MaxWidth = 210;
            this.printPreviewBarItem85.SuperTip = superToolTip141;
            // 
            // printPreviewBarItem86
            // 
            this.printPreviewBarItem86.Caption = "MHT File";
            this.printPreviewBarItem86.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
            this.printPreviewBarItem86.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem86.Description = "Single File Web Page";
            this.printPreviewBarItem86.Enabled = false;
            this.printPreviewBarItem86.Id = 99;
            this.printPreviewBarItem86.Name = "printPreviewBarItem86";
            superToolTip143.FixedTooltipWidth = true;
            toolTipTitleItem111.Text = "Export to MHT";
            toolTipItem115.LeftIndent = 6;
            toolTipItem115.Text = "Export the document to MHT and save it to the file on a disk.";
            superToolTip143.Items.Add(toolTipTitleItem111);
            superToolTip143.Items.Add(toolTipItem115);
            superToolTip143.MaxWidth = 210;
            this.printPreviewBarItem86.SuperTip = superToolTip143;
            // 
            // printPreviewBarItem87
            // 
            this.printPreviewBarItem87.Caption = "XLS File";
            this.printPreviewBarItem87.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
            this.printPreviewBarItem87.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem87.Description = "Microsoft Excel 2000-2003 Workbook";
            this.printPreviewBarItem87.Enabled = false;
            this.printPreviewBarItem87.Id = 100;
            this.printPreviewBarItem87.Name = "printPreviewBarItem87";
            superToolTip145.FixedTooltipWidth = true;
            toolTipTitleItem112.Text = "Export to XLS";
            toolTipItem116.LeftIndent = 6;
            toolTipItem116.Text = "Export the document to XLS and save it to the file on a disk.";
            superToolTip145.Items.Add(toolTipTitleItem112);
            superToolTip145.Items.Add(toolTipItem116);
            superToolTip145.MaxWidth = 210;
            this.printPreviewBarItem87.SuperTip = superToolTip145;
            // 
            // printPreviewBarItem88
            // 
            this.printPreviewBarItem88.Caption = "XLSX File";
            this.printPreviewBarItem88.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXlsx;
            this.printPreviewBarItem88.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem88.Description = "Microsoft Excel 2007 Workbook";
            this.printPreviewBarItem88.Enabled = false;
            this.printPreviewBarItem88.Id = 101;
            this.printPreviewBarItem88.Name = "printPreviewBarItem88";
            superToolTip147.FixedTooltipWidth = true;
            toolTipTitleItem113.Text = "Export to XLSX";
            toolTipItem117.LeftIndent = 6;
            toolTipItem117.Text = "Export the document to XLSX and save it to the file on a disk.";
            superToolTip147.Items.Add(toolTipTitleItem113);
            superToolTip147.Items.Add(toolTipItem117);
            superToolTip147.MaxWidth = 210;
            this.printPreviewBarItem88.SuperTip = superToolTip147;
            // 
            // printPreviewBarItem89
            // 
            this.printPreviewBarItem89.Caption = "RTF File";
            this.printPreviewBarItem89.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
            this.printPreviewBarItem89.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem89.Description = "Rich Text Format";
            this.printPreviewBarItem89.Enabled = false;
            this.printPreviewBarItem89.Id = 102;
            this.printPreviewBarItem89.Name = "printPreviewBarItem89";
            superToolTip149.FixedTooltipWidth = true;
            toolTipTitleItem114.Text = "Export to RTF";
            toolTipItem118.LeftIndent = 6;
            toolTipItem118.Text = "Export the document to RTF and save it to the file on a disk.";
            superToolTip149.Items.Add(toolTipTitleItem114);
            superToolTip149.Items.Add(toolTipItem118);
            superToolTip149.MaxWidth = 210;
            this.printPreviewBarItem89.SuperTip = superToolTip149;
            // 
            // printPreviewBarItem90
            // 
            this.printPreviewBarItem90.Caption = "Image File";
            this.printPreviewBarItem90.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic;
            this.printPreviewBarItem90.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem90.Description = "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";
            this.printPreviewBarItem90.Enabled = false;
            this.printPreviewBarItem90.Id = 103;
            this.printPreviewBarItem90.Name = "printPreviewBarItem90";
            superToolTip151.FixedTooltipWidth = true;
            toolTipTitleItem115.Text = "Export to Image";
            toolTipItem119.LeftIndent = 6;
            toolTipItem119.Text = "Export the document to Image and save it to the file on a disk.";
            superToolTip151.Items.Add(toolTipTitleItem115);
            superToolTip151.Items.Add(toolTipItem119);
            superToolTip151.MaxWidth = 210;
            this.printPreviewBarItem90.SuperTip = superToolTip151;
            // 
            // printPreviewBarItem91
            // 
            this.printPreviewBarItem91.Caption = "Open";
            this.printPreviewBarItem91.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Open;
            this.printPreviewBarItem91.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem91.Enabled = false;
            this.printPreviewBarItem91.Id = 104;
            this.printPreviewBarItem91.Name = "printPreviewBarItem91";
            superToolTip153.FixedTooltipWidth = true;
            toolTipTitleItem116.Text = "Open (Ctrl + O)";
            toolTipItem120.LeftIndent = 6;
            toolTipItem120.Text = "Open a document.";
            superToolTip153.Items.Add(toolTipTitleItem116);
            superToolTip153.Items.Add(toolTipItem120);
            superToolTip153.MaxWidth = 210;
            this.printPreviewBarItem91.SuperTip = superToolTip153;
            // 
            // printPreviewBarItem92
            // 
            this.printPreviewBarItem92.Caption = "Save";
            this.printPreviewBarItem92.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Save;
            this.printPreviewBarItem92.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem92.Enabled = false;
            this.printPreviewBarItem92.Id = 105;
            this.printPreviewBarItem92.Name = "printPreviewBarItem92";
            superToolTip155.FixedTooltipWidth = true;
            toolTipTitleItem117.Text = "Save (Ctrl + S)";
            toolTipItem121.LeftIndent = 6;
            toolTipItem121.Text = "Save the document.";
            superToolTip155.Items.Add(toolTipTitleItem117);
            superToolTip155.Items.Add(toolTipItem121);
            superToolTip155.MaxWidth = 210;
            this.printPreviewBarItem92.SuperTip = superToolTip155;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Id = 106;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // repositoryItemProgressBar2
            // 
            this.repositoryItemProgressBar2.Name = "repositoryItemProgressBar2";
            // 
            // progressBarEditItem1
            // 
            this.progressBarEditItem1.ContextSpecifier = this.printRibbonControllerMain;
            this.progressBarEditItem1.Edit = this.repositoryItemProgressBar2;
            this.progressBarEditItem1.EditHeight = 12;
            this.progressBarEditItem1.EditWidth = 150;
            this.progressBarEditItem1.Id = 107;
            this.progressBarEditItem1.Name = "progressBarEditItem1";
            this.progressBarEditItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // printPreviewBarItem93
            // 
            this.printPreviewBarItem93.Caption = "Stop";
            this.printPreviewBarItem93.Command = DevExpress.XtraPrinting.PrintingSystemCommand.StopPageBuilding;
            this.printPreviewBarItem93.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewBarItem93.Enabled = false;
            this.printPreviewBarItem93.Hint = "Stop";
            this.printPreviewBarItem93.Id = 108;
            this.printPreviewBarItem93.Name = "printPreviewBarItem93";
            this.printPreviewBarItem93.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem2.Enabled = false;
            this.barButtonItem2.Id = 109;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // repositoryItemZoomTrackBar4
            // 
            this.repositoryItemZoomTrackBar4.Alignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemZoomTrackBar4.AllowFocused = false;
            this.repositoryItemZoomTrackBar4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemZoomTrackBar4.Maximum = 180;
            this.repositoryItemZoomTrackBar4.Middle = 90;
            this.repositoryItemZoomTrackBar4.Name = "repositoryItemZoomTrackBar4";
            // 
            // zoomTrackBarEditItem2
            // 
            this.zoomTrackBarEditItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.zoomTrackBarEditItem2.ContextSpecifier = this.printRibbonControllerMain;
            this.zoomTrackBarEditItem2.Edit = this.repositoryItemZoomTrackBar4;
            this.zoomTrackBarEditItem2.EditValue = 90;
            this.zoomTrackBarEditItem2.EditWidth = 140;
            this.zoomTrackBarEditItem2.Enabled = false;
            this.zoomTrackBarEditItem2.Id = 110;
            this.zoomTrackBarEditItem2.Name = "zoomTrackBarEditItem2";
            this.zoomTrackBarEditItem2.Range = new int[] {
        10,
        500};
            // 
            // printPreviewRibbonPage2
            // 
            this.printPreviewRibbonPage2.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewRibbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.printPreviewRibbonPageGroup8,
            this.printPreviewRibbonPageGroup9,
            this.printPreviewRibbonPageGroup10,
            this.printPreviewRibbonPageGroup11,
            this.printPreviewRibbonPageGroup12,
            this.printPreviewRibbonPageGroup13,
            this.printPreviewRibbonPageGroup14,
            this.ribbonPageGroupWindows});
            this.printPreviewRibbonPage2.Name = "printPreviewRibbonPage2";
            this.printPreviewRibbonPage2.Text = "Print Preview";
            // 
            // printPreviewRibbonPageGroup8
            // 
            this.printPreviewRibbonPageGroup8.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printPreviewRibbonPageGroup8.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewRibbonPageGroup8.ItemLinks.Add(this.printPreviewBarItem91);
            this.printPreviewRibbonPageGroup8.ItemLinks.Add(this.printPreviewBarItem92);
            this.printPreviewRibbonPageGroup8.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.Document;
            this.printPreviewRibbonPageGroup8.Name = "printPreviewRibbonPageGroup8";
            this.printPreviewRibbonPageGroup8.Text = "Document";
            this.printPreviewRibbonPageGroup8.Visible = false;
            // 
            // printPreviewRibbonPageGroup9
            // 
            this.printPreviewRibbonPageGroup9.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printPreviewRibbonPageGroup9.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewRibbonPageGroup9.ItemLinks.Add(this.printPreviewBarItem50);
            this.printPreviewRibbonPageGroup9.ItemLinks.Add(this.printPreviewBarItem51);
            this.printPreviewRibbonPageGroup9.ItemLinks.Add(this.printPreviewBarItem49);
            this.printPreviewRibbonPageGroup9.ItemLinks.Add(this.printPreviewBarItem47);
            this.printPreviewRibbonPageGroup9.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.Print;
            this.printPreviewRibbonPageGroup9.Name = "printPreviewRibbonPageGroup9";
            this.printPreviewRibbonPageGroup9.Text = "Print";
            // 
            // printPreviewRibbonPageGroup10
            // 
            this.printPreviewRibbonPageGroup10.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewRibbonPageGroup10.ItemLinks.Add(this.printPreviewBarItem53);
            this.printPreviewRibbonPageGroup10.ItemLinks.Add(this.printPreviewBarItem54);
            this.printPreviewRibbonPageGroup10.ItemLinks.Add(this.printPreviewBarItem73);
            this.printPreviewRibbonPageGroup10.ItemLinks.Add(this.printPreviewBarItem71);
            this.printPreviewRibbonPageGroup10.ItemLinks.Add(this.printPreviewBarItem72);
            this.printPreviewRibbonPageGroup10.ItemLinks.Add(this.barButtonItemShowFilter);
            this.printPreviewRibbonPageGroup10.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.PageSetup;
            this.printPreviewRibbonPageGroup10.Name = "printPreviewRibbonPageGroup10";
            superToolTip157.FixedTooltipWidth = true;
            toolTipTitleItem118.Text = "Page Setup";
            toolTipItem122.LeftIndent = 6;
            toolTipItem122.Text = "Show the Page Setup dialog.";
            superToolTip157.Items.Add(toolTipTitleItem118);
            superToolTip157.Items.Add(toolTipItem122);
            superToolTip157.MaxWidth = 210;
            this.printPreviewRibbonPageGroup10.SuperTip = superToolTip157;
            this.printPreviewRibbonPageGroup10.Text = "Page Setup";
            // 
            // printPreviewRibbonPageGroup11
            // 
            this.printPreviewRibbonPageGroup11.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printPreviewRibbonPageGroup11.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewRibbonPageGroup11.ItemLinks.Add(this.printPreviewBarItem48);
            this.printPreviewRibbonPageGroup11.ItemLinks.Add(this.printPreviewBarItem46);
            this.printPreviewRibbonPageGroup11.ItemLinks.Add(this.printPreviewBarItem61, true);
            this.printPreviewRibbonPageGroup11.ItemLinks.Add(this.printPreviewBarItem62);
            this.printPreviewRibbonPageGroup11.ItemLinks.Add(this.printPreviewBarItem63);
            this.printPreviewRibbonPageGroup11.ItemLinks.Add(this.printPreviewBarItem64);
            this.printPreviewRibbonPageGroup11.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.Navigation;
            this.printPreviewRibbonPageGroup11.Name = "printPreviewRibbonPageGroup11";
            this.printPreviewRibbonPageGroup11.Text = "Navigation";
            // 
            // printPreviewRibbonPageGroup12
            // 
            this.printPreviewRibbonPageGroup12.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printPreviewRibbonPageGroup12.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewRibbonPageGroup12.ItemLinks.Add(this.printPreviewBarItem55);
            this.printPreviewRibbonPageGroup12.ItemLinks.Add(this.printPreviewBarItem56);
            this.printPreviewRibbonPageGroup12.ItemLinks.Add(this.printPreviewBarItem57);
            this.printPreviewRibbonPageGroup12.ItemLinks.Add(this.printPreviewBarItem65);
            this.printPreviewRibbonPageGroup12.ItemLinks.Add(this.printPreviewBarItem58);
            this.printPreviewRibbonPageGroup12.ItemLinks.Add(this.printPreviewBarItem60);
            this.printPreviewRibbonPageGroup12.ItemLinks.Add(this.printPreviewBarItem59);
            this.printPreviewRibbonPageGroup12.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.Zoom;
            this.printPreviewRibbonPageGroup12.Name = "printPreviewRibbonPageGroup12";
            this.printPreviewRibbonPageGroup12.Text = "Zoom";
            // 
            // printPreviewRibbonPageGroup13
            // 
            this.printPreviewRibbonPageGroup13.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printPreviewRibbonPageGroup13.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewRibbonPageGroup13.ItemLinks.Add(this.printPreviewBarItem66);
            this.printPreviewRibbonPageGroup13.ItemLinks.Add(this.printPreviewBarItem67);
            this.printPreviewRibbonPageGroup13.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.Background;
            this.printPreviewRibbonPageGroup13.Name = "printPreviewRibbonPageGroup13";
            this.printPreviewRibbonPageGroup13.Text = "Page Background";
            // 
            // printPreviewRibbonPageGroup14
            // 
            this.printPreviewRibbonPageGroup14.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printPreviewRibbonPageGroup14.ContextSpecifier = this.printRibbonControllerMain;
            this.printPreviewRibbonPageGroup14.ItemLinks.Add(this.printPreviewBarItem68);
            this.printPreviewRibbonPageGroup14.ItemLinks.Add(this.printPreviewBarItem69);
            this.printPreviewRibbonPageGroup14.Kind = DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroupKind.Export;
            this.printPreviewRibbonPageGroup14.Name = "printPreviewRibbonPageGroup14";
            this.printPreviewRibbonPageGroup14.Text = "Export";
            // 
            // ribbonPageGroupWindows
            // 
            this.ribbonPageGroupWindows.ItemLinks.Add(this.printPreviewBarItemCloseWindow);
            this.ribbonPageGroupWindows.Name = "ribbonPageGroupWindows";
            this.ribbonPageGroupWindows.Text = "Fenster";
            // 
            // ReportPrintPreview2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1311, 752);
            this.Controls.Add(this.xtraTabControlMain);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ReportPrintPreview2.IconOptions.Icon")));
            this.Name = "ReportPrintPreview2";
            this.Text = "Druckvorschau (Report)";
            this.WindowTitle = "Druckvorschau (Report)";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.xtraTabControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPagePrintPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printRibbonControllerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
