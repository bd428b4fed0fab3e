/*
 * A dialog that lists signal-name rows read from a text file for the DeviceControl that opened it,
 * and writes the chosen address into that control's EditAddress box. The constructor saves the
 * current address, then ControlInitialize reads the file section for the device type, bit mode and
 * CPU number, pads each row, and preselects the row matching the current address. Every selection
 * change rewrites EditAddress at once, and Cancel puts the saved text back. SearchIdentifer serves
 * both that preselection and the search button. Resizing moves the buttons and stretches the list
 * while keeping a minimum gap above the select button.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace BradeVel.Drivers.LANNOVEX_LSIO
{

	/// <summary>
	/// SignalName の概要の説明です。
	/// </summary>
	public class SignalName : System.Windows.Forms.Form
	{

		private System.Windows.Forms.ListBox lbSignalName;
		/// <summary>
		/// EditAddress text as it was on opening; the cancel button restores it because selection
		/// changes overwrite EditAddress immediately.
		/// </summary>
		private string oldstrAddress;

		//リソース
		public ResourceManager m_resxString;

		/// <summary>
		/// Set once loading succeeds so the first Paint scrolls the selected row into view, then
		/// cleared.
		/// </summary>
		private bool bRePaint;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TextBox tbSearch;
		private System.Windows.Forms.Button btSearch;
		private System.Windows.Forms.Button btSelect;
		private System.Windows.Forms.Button btCancle;

		// デザイン時のダイアログサイズを記憶
		private int iWindowWidth;
		/// <summary>
		/// Together with iWindowWidth, the form size last handled; ReferenceSizeChange moves
		/// controls by the difference from it.
		/// </summary>
		private int iWindowHeight;
		/// <summary>
		/// Start-up gap between the list's bottom edge and the select button's top, kept as a
		/// minimum on resize.
		/// </summary>
		private int iFixedDistance;
		/// <summary>
		/// Supplies the file path, device type, bit flag, CPU settings and the EditAddress box this
		/// dialog reads and writes.
		/// </summary>
		private DeviceControl deviceControl;

		/// <summary>
		/// SignalName クラスの新しいインスタンスを初期化します
		/// </summary>
		///
		public SignalName(DeviceControl ctr)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			deviceControl = ctr;
			// Saved before ControlInitialize, because preselecting a row fires
			// lb_SelectedIndexChange, which rewrites EditAddress.
			oldstrAddress = deviceControl.EditAddress.Text;
			// Used only for the message box texts in btSearch_Click.
			m_resxString = new ResourceManager("BradeVel.Drivers.LANNOVEX_LSIO.String", Assembly.GetExecutingAssembly());
			ControlInitialize();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SignalName));
			this.lbSignalName = new System.Windows.Forms.ListBox();
			this.tbSearch = new System.Windows.Forms.TextBox();
			this.btSearch = new System.Windows.Forms.Button();
			this.btSelect = new System.Windows.Forms.Button();
			this.btCancle = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbSignalName
			// 
			this.lbSignalName.AccessibleDescription = resources.GetString("lbSignalName.AccessibleDescription");
			this.lbSignalName.AccessibleName = resources.GetString("lbSignalName.AccessibleName");
			this.lbSignalName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSignalName.Anchor")));
			this.lbSignalName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbSignalName.BackgroundImage")));
			this.lbSignalName.ColumnWidth = ((int)(resources.GetObject("lbSignalName.ColumnWidth")));
			this.lbSignalName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSignalName.Dock")));
			this.lbSignalName.Enabled = ((bool)(resources.GetObject("lbSignalName.Enabled")));
			this.lbSignalName.Font = ((System.Drawing.Font)(resources.GetObject("lbSignalName.Font")));
			this.lbSignalName.HorizontalExtent = ((int)(resources.GetObject("lbSignalName.HorizontalExtent")));
			this.lbSignalName.HorizontalScrollbar = ((bool)(resources.GetObject("lbSignalName.HorizontalScrollbar")));
			this.lbSignalName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSignalName.ImeMode")));
			this.lbSignalName.IntegralHeight = ((bool)(resources.GetObject("lbSignalName.IntegralHeight")));
			this.lbSignalName.ItemHeight = ((int)(resources.GetObject("lbSignalName.ItemHeight")));
			this.lbSignalName.Location = ((System.Drawing.Point)(resources.GetObject("lbSignalName.Location")));
			this.lbSignalName.Name = "lbSignalName";
			this.lbSignalName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSignalName.RightToLeft")));
			this.lbSignalName.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbSignalName.ScrollAlwaysVisible")));
			this.lbSignalName.Size = ((System.Drawing.Size)(resources.GetObject("lbSignalName.Size")));
			this.lbSignalName.TabIndex = ((int)(resources.GetObject("lbSignalName.TabIndex")));
			this.lbSignalName.Visible = ((bool)(resources.GetObject("lbSignalName.Visible")));
			this.lbSignalName.DoubleClick += new System.EventHandler(this.lb_DoubleClick);
			this.lbSignalName.SelectedIndexChanged += new System.EventHandler(this.lb_SelectedIndexChange);
			// 
			// tbSearch
			// 
			this.tbSearch.AccessibleDescription = resources.GetString("tbSearch.AccessibleDescription");
			this.tbSearch.AccessibleName = resources.GetString("tbSearch.AccessibleName");
			this.tbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbSearch.Anchor")));
			this.tbSearch.AutoSize = ((bool)(resources.GetObject("tbSearch.AutoSize")));
			this.tbSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbSearch.BackgroundImage")));
			this.tbSearch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbSearch.Dock")));
			this.tbSearch.Enabled = ((bool)(resources.GetObject("tbSearch.Enabled")));
			this.tbSearch.Font = ((System.Drawing.Font)(resources.GetObject("tbSearch.Font")));
			this.tbSearch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbSearch.ImeMode")));
			this.tbSearch.Location = ((System.Drawing.Point)(resources.GetObject("tbSearch.Location")));
			this.tbSearch.MaxLength = ((int)(resources.GetObject("tbSearch.MaxLength")));
			this.tbSearch.Multiline = ((bool)(resources.GetObject("tbSearch.Multiline")));
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.PasswordChar = ((char)(resources.GetObject("tbSearch.PasswordChar")));
			this.tbSearch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbSearch.RightToLeft")));
			this.tbSearch.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbSearch.ScrollBars")));
			this.tbSearch.Size = ((System.Drawing.Size)(resources.GetObject("tbSearch.Size")));
			this.tbSearch.TabIndex = ((int)(resources.GetObject("tbSearch.TabIndex")));
			this.tbSearch.Text = resources.GetString("tbSearch.Text");
			this.tbSearch.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbSearch.TextAlign")));
			this.tbSearch.Visible = ((bool)(resources.GetObject("tbSearch.Visible")));
			this.tbSearch.WordWrap = ((bool)(resources.GetObject("tbSearch.WordWrap")));
			this.tbSearch.Leave += new System.EventHandler(this.tbSearch_Leave);
			this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
			// 
			// btSearch
			// 
			this.btSearch.AccessibleDescription = resources.GetString("btSearch.AccessibleDescription");
			this.btSearch.AccessibleName = resources.GetString("btSearch.AccessibleName");
			this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btSearch.Anchor")));
			this.btSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSearch.BackgroundImage")));
			this.btSearch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btSearch.Dock")));
			this.btSearch.Enabled = ((bool)(resources.GetObject("btSearch.Enabled")));
			this.btSearch.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btSearch.FlatStyle")));
			this.btSearch.Font = ((System.Drawing.Font)(resources.GetObject("btSearch.Font")));
			this.btSearch.Image = ((System.Drawing.Image)(resources.GetObject("btSearch.Image")));
			this.btSearch.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSearch.ImageAlign")));
			this.btSearch.ImageIndex = ((int)(resources.GetObject("btSearch.ImageIndex")));
			this.btSearch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btSearch.ImeMode")));
			this.btSearch.Location = ((System.Drawing.Point)(resources.GetObject("btSearch.Location")));
			this.btSearch.Name = "btSearch";
			this.btSearch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btSearch.RightToLeft")));
			this.btSearch.Size = ((System.Drawing.Size)(resources.GetObject("btSearch.Size")));
			this.btSearch.TabIndex = ((int)(resources.GetObject("btSearch.TabIndex")));
			this.btSearch.Text = resources.GetString("btSearch.Text");
			this.btSearch.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSearch.TextAlign")));
			this.btSearch.Visible = ((bool)(resources.GetObject("btSearch.Visible")));
			this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
			// 
			// btSelect
			// 
			this.btSelect.AccessibleDescription = resources.GetString("btSelect.AccessibleDescription");
			this.btSelect.AccessibleName = resources.GetString("btSelect.AccessibleName");
			this.btSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btSelect.Anchor")));
			this.btSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSelect.BackgroundImage")));
			this.btSelect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btSelect.Dock")));
			this.btSelect.Enabled = ((bool)(resources.GetObject("btSelect.Enabled")));
			this.btSelect.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btSelect.FlatStyle")));
			this.btSelect.Font = ((System.Drawing.Font)(resources.GetObject("btSelect.Font")));
			this.btSelect.Image = ((System.Drawing.Image)(resources.GetObject("btSelect.Image")));
			this.btSelect.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSelect.ImageAlign")));
			this.btSelect.ImageIndex = ((int)(resources.GetObject("btSelect.ImageIndex")));
			this.btSelect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btSelect.ImeMode")));
			this.btSelect.Location = ((System.Drawing.Point)(resources.GetObject("btSelect.Location")));
			this.btSelect.Name = "btSelect";
			this.btSelect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btSelect.RightToLeft")));
			this.btSelect.Size = ((System.Drawing.Size)(resources.GetObject("btSelect.Size")));
			this.btSelect.TabIndex = ((int)(resources.GetObject("btSelect.TabIndex")));
			this.btSelect.Text = resources.GetString("btSelect.Text");
			this.btSelect.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSelect.TextAlign")));
			this.btSelect.Visible = ((bool)(resources.GetObject("btSelect.Visible")));
			this.btSelect.Click += new System.EventHandler(this.btSelect_Click);
			// 
			// btCancle
			// 
			this.btCancle.AccessibleDescription = resources.GetString("btCancle.AccessibleDescription");
			this.btCancle.AccessibleName = resources.GetString("btCancle.AccessibleName");
			this.btCancle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btCancle.Anchor")));
			this.btCancle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btCancle.BackgroundImage")));
			this.btCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btCancle.Dock")));
			this.btCancle.Enabled = ((bool)(resources.GetObject("btCancle.Enabled")));
			this.btCancle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btCancle.FlatStyle")));
			this.btCancle.Font = ((System.Drawing.Font)(resources.GetObject("btCancle.Font")));
			this.btCancle.Image = ((System.Drawing.Image)(resources.GetObject("btCancle.Image")));
			this.btCancle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btCancle.ImageAlign")));
			this.btCancle.ImageIndex = ((int)(resources.GetObject("btCancle.ImageIndex")));
			this.btCancle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btCancle.ImeMode")));
			this.btCancle.Location = ((System.Drawing.Point)(resources.GetObject("btCancle.Location")));
			this.btCancle.Name = "btCancle";
			this.btCancle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btCancle.RightToLeft")));
			this.btCancle.Size = ((System.Drawing.Size)(resources.GetObject("btCancle.Size")));
			this.btCancle.TabIndex = ((int)(resources.GetObject("btCancle.TabIndex")));
			this.btCancle.Text = resources.GetString("btCancle.Text");
			this.btCancle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btCancle.TextAlign")));
			this.btCancle.Visible = ((bool)(resources.GetObject("btCancle.Visible")));
			this.btCancle.Click += new System.EventHandler(this.btCancle_Click);
			// 
			// SignalName
			// 
			this.AcceptButton = this.btSelect;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btCancle;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.btCancle);
			this.Controls.Add(this.btSelect);
			this.Controls.Add(this.btSearch);
			this.Controls.Add(this.tbSearch);
			this.Controls.Add(this.lbSignalName);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "SignalName";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.SizeChanged += new System.EventHandler(this.ReferenceSizeChange);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.lbSignalName_Paint);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 開始時にコントロールを初期化します
		/// </summary>
		///
		public void ControlInitialize()
		{
			// デザイン時のダイアログサイズを設定
			iWindowWidth = this.Width;
			iWindowHeight = this.Height;

			// Example: list at Y=10 with height 200 and select button at Y=220 gives a fixed gap
			// of 10.
			Point ptLocation = lbSignalName.Location;	// 表示先リストボックスのY座標
			Point ptButton = btSelect.Location;			// 選択ボタンの座標
			// 各コントロールの固定距離を算出
			iFixedDistance = ptButton.Y - ptLocation.Y - lbSignalName.Height;

			// Any exception in loading or preselection, such as a missing file, lands in the empty
			// catch; bRePaint then stays false.
			try
			{

				StreamReader sr = File.OpenText(deviceControl.path);
				string s;
				string strNextDataName=null;
				string strEndDataName=null;

				bool bCPUFlag = deviceControl.CPUEnable;

				//-------------------------------------------------------------------
				// 信号名ファイルの抽出
				//-------------------------------------------------------------------
				int i,j,k;
				// Example: type D, bit mode, CPU 2 lists the lines between "[D-SigData-2]-B" and
				// "[D-SigDataEnd-2]-B". Any other type leaves both markers null, so the skip loop
				// reads to end of file and nothing is listed.
				switch(deviceControl.strDeviceType)
				{
					case "I":
						if(deviceControl.BitFlag)	//ビット単位
						{
							if(bCPUFlag && deviceControl.CPUNo==2)
							{
								strNextDataName = "[I-SigData-2]-B";
								strEndDataName  = "[I-SigDataEnd-2]-B";
							}
							else
							{
								strNextDataName = "[I-SigData]-B";
								strEndDataName  = "[I-SigDataEnd]-B";
							}
						}
						else
						{
							if(bCPUFlag && deviceControl.CPUNo==2)
							{
								strNextDataName = "[I-SigData-2]";
								strEndDataName  = "[I-SigDataEnd-2]";
							}
							else
							{
								strNextDataName = "[I-SigData]";
								strEndDataName  = "[I-SigDataEnd]";
							}
						}
						break;
					case "D":
						if(deviceControl.BitFlag)	//ビット単位
						{
							if(bCPUFlag && deviceControl.CPUNo==2)
							{
								strNextDataName = "[D-SigData-2]-B";
								strEndDataName  = "[D-SigDataEnd-2]-B";
							}
							else
							{
								strNextDataName = "[D-SigData]-B";
								strEndDataName  = "[D-SigDataEnd]-B";
							}
						}
						else
						{
							if(bCPUFlag && deviceControl.CPUNo==2)
							{
								strNextDataName = "[D-SigData-2]";
								strEndDataName  = "[D-SigDataEnd-2]";
							}
							else
							{
								strNextDataName = "[D-SigData]";
								strEndDataName  = "[D-SigDataEnd]";
							}
						}
						break;
					case "B":
						if(deviceControl.BitFlag)	//ビット単位
						{
							strNextDataName = "[B-SigData]-B";
							strEndDataName  = "[B-SigDataEnd]-B";
						}
						else
						{
							strNextDataName = "[B-SigData]";
							strEndDataName  = "[B-SigDataEnd]";
						}
						break;
					case "W":
						if(deviceControl.BitFlag)	//ビット単位
						{
							strNextDataName = "[W-SigData]-B";
							strEndDataName  = "[W-SigDataEnd]-B";
						}
						else
						{
							strNextDataName = "[W-SigData]";
							strEndDataName  = "[W-SigDataEnd]";
						}
						break;
				}

				//欲しいセクションが得られるまで次の行を読み込む
				string strLine;
				// Consumes lines up to and including the start marker; if the marker is absent,
				// the whole file is consumed and the list stays empty.
				do
				{
					strLine = sr.ReadLine();
				} while (strLine!=null && strLine!=strNextDataName);
				//ファイル終了まで行ループ
				while((s=sr.ReadLine())!=null && s!=strEndDataName)
				{
					// For each tab, appends 9 minus (characters since the previous tab mod 9)
					// pairs of spaces to the end of the row; the tab itself stays. Example:
					// "D0010\tName" has its tab at 5, so 4 pairs, 8 spaces, are added.
					k = 0;
					//コメントの項目の桁合わせ
					while((i=s.IndexOf("\t",k))>=0)
					{
						for(j=9-(i-k)%9;j>0;j--)
							s += "  ";
						k = i+1;
					}

					//リストボックスに追加
					lbSignalName.Items.Add(s);
				}
				sr.Close();

				//選択行デバイス名の保存
				string strSelDevice = deviceControl.strDeviceType + deviceControl.EditAddress.Text;

				//選択行を先頭にもってくる
				if(deviceControl.strDeviceType == "I")
				{
					// The whole key, type letter plus address such as "I0010", must match the
					// start of a row; otherwise row 0 is highlighted.
					if(!SearchIdentifer(strSelDevice,true))
						//1行目を反転
						lbSignalName.SelectedIndex = 0;
				}
				else
				{
					//ビット単位の場合の追加デバイス
					string strAddDevice=string.Empty;
					// Example: type D in bit mode with address "0010.05" gives "D0010.05" and a
					// fallback key "D0010", so a row for the whole word can be preselected when no
					// row for the bit exists.
					if(deviceControl.BitFlag && strSelDevice.IndexOf('.')>0)
						strAddDevice = deviceControl.strDeviceType + deviceControl.EditAddress.Text.Substring(0,deviceControl.EditAddress.Text.IndexOf('.'));

					//信号名編集ダイアログを起動した場合
					if(deviceControl.BitFlag)
					{
						if(!SearchIdentifer(strSelDevice,true) && !SearchIdentifer(strAddDevice,true))
							lbSignalName.SelectedIndex = 0;
					}
					else
					{
						if(!SearchIdentifer(strSelDevice,true))
							lbSignalName.SelectedIndex = 0;
					}
				}
				bRePaint = true;
			}
				//信号名ファイルがない
			catch
			{
			}
		}


		/// <summary>
		/// デバイスコードの編集ボックスに表示する文字列の作成
		/// </summary>
		///
		private void lb_SelectedIndexChange(object sender, System.EventArgs e)
		{
			// Also fires for programmatic selections from SearchIdentifer, so EditAddress follows
			// the highlight from the moment the dialog loads.
			if(lbSignalName.SelectedItem==null) return;
			//選択した行の文字列の取り出し
			string str = lbSignalName.SelectedItem.ToString();
			string s = string.Empty;

			//プリフィックスを参照
			int iStrOffSet = 0;
			// With CPUEnable set, rows carry one extra character after the type letter, shifting
			// every offset below by one.
			if(deviceControl.CPUEnable)
				iStrOffSet = 1;

			//ビット単位指定がある？
			if(deviceControl.BitFlag)
			{
				//デバイスタイプで切り分け
				switch(deviceControl.strDeviceType)
				{
					// Input addresses keep just the four digits, even in bit mode.
					case "I":
						//入力には桁指定無し
						s = str.Substring(1+iStrOffSet,4);
						break;
					// Example without prefix: row "D0010.05 ..." has '.' at 5, giving "0010.05";
					// row "D0010 ..." gives "0010" plus ".00", that is "0010.00".
					case "D":
					case "B":
					case "W":
						//ビット番号付きのデバイスか確認します。
						if(str.Substring(5+iStrOffSet,1)==("."))
							s = str.Substring(1+iStrOffSet,7);
						else
							s = str.Substring(1+iStrOffSet,4) + ".00";
						break;
				}
			}
			else
			{
				//デバイスタイプで切り分け
				switch(deviceControl.strDeviceType)
				{
					case "I":
					case "D":
					case "B":
					case "W":
						s = str.Substring(1+iStrOffSet,4);
						break;
				}
			}
			//表示先編集ボックスに反映する
			deviceControl.EditAddress.Text = s;
			//表示更新
			deviceControl.Invalidate();
			// Repaints the owning control now rather than at its next idle paint.
			deviceControl.Update();

		}


		/// <summary>
		/// 信号名表示選択
		/// </summary>
		///
		private void btSelect_Click(object sender, System.EventArgs e)
		{
			//選択した行の文字列をデバイスコードの編集ボックスに表示する
			lb_SelectedIndexChange(sender, e);
			//ダイアログを閉じる
			Close();
		}


		/// <summary>
		/// 検索ボタンが押された時
		/// </summary>
		///
		private void btSearch_Click(object sender, System.EventArgs e)
		{

			//入力文字列がある
			if (tbSearch.Text.Length != 0)
			{
				//指定文字列での検索
				bool bResult = SearchIdentifer(tbSearch.Text,false);
				//見つからなかったら
				if(!bResult)
				{
					// Reached when no row matches in a full pass, and in D bit mode when the
					// fallback finds zero or several candidates.
					MessageBox.Show(this,m_resxString.GetString("SearchNone"),m_resxString.GetString("TitleInfo"),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				//「検索文字列を正しく入力してください。」
				MessageBox.Show(this,m_resxString.GetString("WarnInput"),m_resxString.GetString("TitleWarn"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}


		/// <summary>
		/// 取消ボタンが押された時
		/// </summary>
		///
		private void btCancle_Click(object sender, System.EventArgs e)
		{

			// Undoes every live change that selecting rows made to EditAddress.
			deviceControl.EditAddress.Text = oldstrAddress;
			//表示更新
			deviceControl.Invalidate();
			deviceControl.Update();

			//ダイアログを閉じる
			Close();
		}


		/// <summary>
		/// 項目左側でのダブルクリック
		/// </summary>
		///
		private void lb_DoubleClick(object sender, System.EventArgs e)
		{
			// Only a double-click on an item confirms; IndexFromPoint gives -1 for empty space
			// below the last row.
			try	//座標取得時の失敗対策
			{
				//カーソル座標をリストボックス座標に変換
				Point ptListBox = lbSignalName.PointToClient(Control.MousePosition);
				//行を見つけれているか？
				if(lbSignalName.IndexFromPoint(ptListBox)!=-1)
				{
					//選択した行の文字列をデバイスコードの編集ボックスに表示する
					btSelect_Click(sender,e);
				}
			}
			catch
			{
			}
		}


		/// <summary>
		/// 信号名編集ダイアログの行カーソルを指定文字の前方一致に設定
		/// </summary>
		///
		private bool SearchIdentifer(string strKeyWord,bool bInit)
		{
			//取得行テキストの作業記憶
			string thestrValue;
			//行カウント
			int iLineCount = 0;

			//開始行記憶
			int iStartLine = -1;

			//開始行指定
			if(!bInit)
			{
				//選択行を開始行として設定
				iStartLine=lbSignalName.SelectedIndex;
			}

			//記憶変数の初期化
			int iReentryIndex = 0;		//再取得位置
			// iLineCount limits the scan to one visit per row: it runs from the row after
			// iStartLine to the end, then the outer loop restarts at row 0. With 5 rows and row 2
			// selected, rows 3, 4, 0, 1, 2 are checked in that order. An empty list returns false
			// at once.
			int iEntryCount = 0;		//再取得個数

			//プレフィックス文字列長さの取得
			int iStrLen = 0;
			// The prefix character counts toward the compared length at start-up and toward the
			// offsets in the D fallback.
			if(deviceControl.CPUEnable)
				iStrLen = 1;

			//カウントが行数を超えない間
			do
			{
				//行数分ループ
				for (int theindex = iStartLine + 1; theindex < lbSignalName.Items.Count && iLineCount < lbSignalName.Items.Count; theindex++)
				{
					//カウント増加
					iLineCount = iLineCount + 1;

					//アイテムの文字列の取り出し
					thestrValue = lbSignalName.Items[theindex].ToString();
					//比較準備 小文字取り除き
					thestrValue = thestrValue.ToUpper();
					// Matching ignores case. At start-up the row is first cut to key length plus
					// prefix length, so the key must sit at the row's start; a search-button query
					// may match anywhere in the row.
					strKeyWord = strKeyWord.ToUpper();
					//初期化時であれば
					if(bInit)
					{
						//入力文字列の長さ部分を比較する
						thestrValue = thestrValue.Substring(0,strKeyWord.Length + iStrLen);
					}
					//文字列を比較する
					if(thestrValue.IndexOf(strKeyWord)!=-1)
					{
						//選択状態に
						lbSignalName.SetSelected(theindex,true);
						// The first direct hit wins and ends the search, even if fallback
						// candidates were already counted.
						return true;
					}
					else
					{
						//Dでビット単位の場合は指定が特殊なので判定する
						if((deviceControl.BitFlag && deviceControl.strDeviceType == "D") && strKeyWord.Length >= (5+iStrLen) && thestrValue.Length >= (5+iStrLen) && strKeyWord.Substring(iStrLen,5) == thestrValue.Substring(iStrLen,5) )
						{
							//入力箇所の文字長さ記憶
							string strNum = strKeyWord.Substring(iStrLen+5,strKeyWord.Length-iStrLen-5);
							// D bit-mode fallback: key and row agree on five characters after the
							// prefix, and the rest of the key holds only digits plus at most one
							// separator among space, comma, period, backslash and hyphen.
							bool bCheckFlag = true;		//文字以外がある
							bool bSeparateFlag = false;	//区切り文字

							//一文字の繰り返し
							for(int j=0;j < strNum.Length && bCheckFlag == true ;j++)
							{
								switch(strNum.Substring(j,1))
								{
									case " ":
									case ",":
									case ".":
									case "\\":
									case "-":

										// A second separator disqualifies the key.
										if(bSeparateFlag)
										{
											bCheckFlag = false;
										}
										else
										{
											bSeparateFlag = true;
										}
										break;
									case "0":
									case "1":
									case "2":
									case "3":
									case "4":
									case "5":
									case "6":
									case "7":
									case "8":
									case "9":
										break;
									default:

										//文字以外がある
										bCheckFlag = false;
										break;
								}
							}//文字クリアテスト
							if(bCheckFlag)
							{
								//桁数情報取得
								int iDataNum = 0;
								bool bNumFlag = true;
								// A separator is taken to be the first character. Example: key
								// "D0010.05" leaves ".05", which parses as 5. A rest that does not
								// parse, such as "1.2" or too many digits, qualifies no row.
								if(bSeparateFlag && (strNum.Length - 1 > 0))
								{
									bNumFlag = int.TryParse(strNum.Substring(1,strNum.Length-1),out iDataNum);
								}
								else if(!bSeparateFlag && strNum.Length >= 1 )
								{
									// Without a separator the whole rest is the bit number; key
									// "D001005" leaves "05", which parses as 5.
									bNumFlag = int.TryParse(strNum.Substring(0,strNum.Length),out iDataNum);
								}
								//桁数が正しいか
								if(bNumFlag && iDataNum <= 15)
								{
									// Bit numbers 0 to 15 qualify; qualifying rows are counted and
									// the last one seen is remembered.
									iReentryIndex = theindex;
									iEntryCount++;
								}
							}
						}
					}
				}

				//開始行記憶を固定
				iStartLine = -1;
			} while(iLineCount < lbSignalName.Items.Count);//項目数より小さい間

			//一致項目一個
			if(iEntryCount == 1)
			{
				//選択状態に
				lbSignalName.SetSelected(iReentryIndex,true);
				// The fallback selects only when exactly one row qualified; none or several return
				// false.
				return true;
			}

			return false;

		}//検索文字列にあたる文字列を探す

		/// <summary>
		/// リストボックスの以下の表示が足りないので強制表示
		/// </summary>
		///
		private void lbSignalName_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Runs on the form's Paint; the flag limits the scroll to the first paint after
			// loading, so later repaints keep the user's scroll position.
			if(bRePaint)
			{
				//選択行を表示
				lbSignalName.TopIndex = lbSignalName.SelectedIndex;
				bRePaint = false;
			}
		}

		//サイズが変更されました
		private void ReferenceSizeChange(object sender, System.EventArgs e)
		{
			// 更新する
			Point ptFixedPlus = this.Location;

			// 検索入力箇所の更新
			// 基準よりもどれだけ離れているか算出し加算
			Point ptSearchText = tbSearch.Location;
			// ptFixedPlus cancels out, so X stays put and Y moves by the height change; growing
			// the form from 300 to 340 pixels high moves the search box down 40.
			Point ptTestLoc = new Point(
					ptFixedPlus.X + (ptSearchText.X-ptFixedPlus.X),
					ptFixedPlus.Y + (ptSearchText.Y-ptFixedPlus.Y) + this.Height - iWindowHeight);
			tbSearch.Location = ptTestLoc;

			// OKボタンの更新
			ptSearchText = btSelect.Location;
			ptTestLoc = new Point(
				ptFixedPlus.X + (ptSearchText.X-ptFixedPlus.X),
				ptFixedPlus.Y + (ptSearchText.Y-ptFixedPlus.Y) + this.Height - iWindowHeight);
			btSelect.Location = ptTestLoc;

			// 検索ボタンの更新
			ptSearchText = btSearch.Location;
			// The search and cancel buttons also move right by the width change.
			ptTestLoc = new Point(
				ptFixedPlus.X + (ptSearchText.X-ptFixedPlus.X) + this.Width-iWindowWidth,
				ptFixedPlus.Y + (ptSearchText.Y-ptFixedPlus.Y) + this.Height - iWindowHeight);
			btSearch.Location = ptTestLoc;

			// Cancelボタンの更新
			ptSearchText = btCancle.Location;
			ptTestLoc = new Point(
				ptFixedPlus.X + (ptSearchText.X-ptFixedPlus.X) + this.Width-iWindowWidth,
				ptFixedPlus.Y + (ptSearchText.Y-ptFixedPlus.Y) + this.Height - iWindowHeight);
			btCancle.Location = ptTestLoc;

			// The list grows by the full width and height change.
			lbSignalName.Width = lbSignalName.Width + this.Width-iWindowWidth;
			lbSignalName.Height = lbSignalName.Height + this.Height-iWindowHeight;

			//リストボックスとOKボタンの固定間隔を保持する
			Point ptTest = lbSignalName.Location;
			Point ptTestBtn = btSelect.Location;
			int fixedDistance = ptTestBtn.Y - ptTest.Y - lbSignalName.Height;

			//リストボックスとOKボタンが固定距離よりオーバーした
			if(fixedDistance < iFixedDistance)
			{
				//固定間隔を保持するようにリストボックスの高さを調整する
				lbSignalName.Height = ptTestBtn.Y - ptTest.Y - iFixedDistance;
			}


			// 更新後のサイズを反映
			iWindowWidth = this.Width;
			// Storing the new size makes the next resize apply only its own change.
			iWindowHeight = this.Height;

			this.Invalidate();
		}

		/// <summary>
		/// While the search box has focus, Enter runs the search; leaving it makes Enter select
		/// again.
		/// </summary>
		private void tbSearch_Enter(object sender, System.EventArgs e)
		{
			//エンターキーを押すと検索する
			this.AcceptButton = btSearch;	//既定のボタン。
		}

		private void tbSearch_Leave(object sender, System.EventArgs e)
		{
			//エンターキーを押すと選択する
			this.AcceptButton = btSelect;	//既定のボタン。
		}
	}
}
