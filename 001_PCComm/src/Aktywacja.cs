/*
 * Activation dialog that shows this computer's ID and collects a hex key typed across up to four
 * boxes. After every edit it checks the key against a value the main form derives from that ID. A
 * 12-character key sets the year to 2100, which later marks the activation as permanent. An
 * 18-character key is unscrambled to recover both the check value and an expiry year and month.
 * Only a matching key enables the Next button, whose click stores the key, flags the program as
 * activated and creates the activation set.
 */
using System;
using System.Windows.Forms;
using BMeters.Crypto;
using Microsoft.Win32;

namespace PCComm
{

	public class Aktywacja : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// Main form passed to the constructor; it supplies translated texts, the ID and its check
		/// value, and receives the accepted key, year and month.
		/// </summary>
		private frmMain m_;

		private Label labAktywacja;
		private GroupBox groupBox1;
		private Label labID;
		private TextBox tbKey3;
		private TextBox tbKey2;
		private TextBox tbKey1;
		private Panel panel2;
		private Label labKlucz;
		private Button btWyjdz;
		private Button btDalej;
		/// <summary>
		/// Allows 6 characters so the boxes can hold 4+4+4+6 = 18; it is hidden when the language
		/// is not 0, which leaves room for only 12-character keys.
		/// </summary>
		private TextBox tbKey4;
		private Label labDataUzytnosci;
		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public Aktywacja(frmMain frm1)
		{
			//
			// Wymagane dla obsługi formularzy Windows Forms
			//
			InitializeComponent();			
			m_ = frm1;
		}		


		private void Aktywacja_Activated(object sender, System.EventArgs e)
		{
			tbKey1.Focus();
		}

		/// <summary>
		/// Prefixes a "0" and tries to parse the pair as hex, so 'a' gives "0a" and is kept while
		/// 'g' fails and becomes character 0; backspace (8) is let through.
		/// </summary>
		private char kasujNieHEX(char e)
		{
			string s = "0" + e.ToString();
			try
			{
				byte b = Convert.ToByte(s.Substring(0, 2), 16);
			}
			catch
			{
				if ((byte)e != 8)
					e = (char)0;
			}

			return e;
		}

		private void Aktywacja_Load(object sender, System.EventArgs e)
		{
			labDataUzytnosci.Text = "";
			labAktywacja.Text = m_.ed("langAktywacjaProszeAktywowac");
			labKlucz.Text = m_.ed("langAktywacjaWprowadzKlucz");
			btWyjdz.Text = m_.ed("langAktywacjaAnuluj");
			btDalej.Text = m_.ed("langAktywacjaDalej");
			this.Text = m_.ed("langAktywacjaWprowadzKlucz") + (m_.WindowsUserAdminRights ? " [admin]" : "");
			// Splits numerID into groups of 4, 5 and 5 characters, so it must hold at least 14;
			// the formatted text also becomes the stored computer ID.
			labID.Text = m_.numerID.Substring(0, 4) + " - " + m_.numerID.Substring(4, 5) + " - " + m_.numerID.Substring(9, 5);
			m_.ID_KOMPUTERA = labID.Text;
			if(m_.wybranyJezyk() != 0)            
			{
				tbKey4.Visible = false;
				this.Width -= tbKey4.Width;
			}
		}

		private void tbKey1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.KeyChar = kasujNieHEX(e.KeyChar);
		}

		private void tbKey2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.KeyChar = kasujNieHEX(e.KeyChar);
			// Backspace in an empty box moves focus back to the previous box; boxes 3 and 4 do the
			// same.
			if (((byte)e.KeyChar == 8) && (tbKey2.Text.Length == 0))
				tbKey1.Focus();
		}

		private void tbKey3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.KeyChar = kasujNieHEX(e.KeyChar);
			if (((byte)e.KeyChar == 8) && (tbKey3.Text.Length == 0))
				tbKey2.Focus();
		}

		private void tbKey1_TextChanged(object sender, System.EventArgs e)
		{
			// A full box passes focus on; verification runs on every change, so the button follows
			// the current text.
			if (tbKey1.Text.Length == 4)
				tbKey2.Focus();
			weryfikuj();
		}

		private void tbKey2_TextChanged(object sender, System.EventArgs e)
		{
			if (tbKey2.Text.Length == 4)
				tbKey3.Focus();
			weryfikuj();
		}

		private void weryfikuj()
		{			
			string k = tbKey1.Text + tbKey2.Text + tbKey3.Text + tbKey4.Text;
			k = k.ToUpper();
			
			// Plain form: the upper-cased key must equal the decrypted ID exactly, and a match
			// sets year 2100 and month 12.
			if(k.Length == 12)
			{
				if (k.CompareTo(m_.Deszyfruj(m_.numerID)) == 0)
				{
					this.btDalej.Enabled = true;
					m_.aktywacjaRok = 2100;
					m_.aktywacjaMiesiac = 12;
					k = (tbKey1.Text + tbKey2.Text + tbKey3.Text + tbKey4.Text).ToUpper();
					m_.KLUCZ = k;
				}
				else
				{
					this.btDalej.Enabled = false;
				}
			}
			else if(k.Length == 18)
			{				
				// Nine bytes are unchained from the end: b[7] ^= b[8], then b[6] ^= the new b[7],
				// and so on down to b[0].
				byte[] b = this.HexToByte(k);
				for (int i = 7; i >= 0; i--)
				{
					b[i] = (byte)(b[i] ^ b[i + 1]);
				}
				
				// Bytes are reordered into a new array and unchained again the same way; every
				// index used lies within the 9 bytes.
				byte[] m = new byte[] { b[4], b[2], b[5], b[7], b[0], b[6], b[8], b[3], b[1] };
				for (int i = 7; i >= 0; i--)
				{
					m[i] = (byte)(m[i] ^ m[i + 1]);
				}
				b = m;
				// Each byte becomes two hex characters, so these 12 characters cover bytes 0 to 5;
				// bytes 6 and 7 carry the year offset and month.
				k = this.ByteToHexWithoutSpace(b).Substring(0, 12);

				if (k.CompareTo(m_.Deszyfruj(m_.numerID)) == 0)
				{
					this.btDalej.Enabled = true;
					m_.KLUCZ = k = (tbKey1.Text + tbKey2.Text + tbKey3.Text + tbKey4.Text).ToUpper();
					// The year is stored as an offset from 2016, and the month is the raw byte
					// value.
					m_.aktywacjaRok = b[6] + 2016;
					m_.aktywacjaMiesiac = b[7];
					labDataUzytnosci.Text = m_.aktywacjaRok.ToString("D4") + "/" + m_.aktywacjaMiesiac.ToString();
				}
				else
				{
					this.btDalej.Enabled = false;
				}

			}
		}


		/// <summary>
		/// byte tablicy do string
		/// </summary>
		/// <param name="comByte">byte array</param>
		/// <returns>String</returns>
		public string ByteToHexWithoutSpace(byte[] comByte)
		{
			// PadLeft supplies a leading zero, so 0x0A becomes "0A"; PadRight then changes
			// nothing.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(comByte.Length * 3);
			foreach (byte data in comByte)
				builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(2, ' '));
			return builder.ToString().ToUpper();
		}

		/// <summary>
		/// string do byte tablicy
		/// </summary>
		/// <param name="msg">String</param>
		/// <returns>byte array</returns>
		public byte[] HexToByte(string msg)
		{
			// Spaces are removed first, and each remaining pair becomes one byte, so 18 characters
			// give 9 bytes.
			msg = msg.Replace(" ", "");
			byte[] comBuffer = new byte[msg.Length / 2];
			for (int i = 0; i < msg.Length; i += 2)
				comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);
			return comBuffer;
		}

		private void tbKey3_TextChanged(object sender, System.EventArgs e)
		{
			// Focus moves to the fourth box only when it is shown, that is, when the language is
			// 0.
			if (tbKey3.Text.Length == 4 && m_.wybranyJezyk() == 0)
				tbKey4.Focus();

			weryfikuj();
		}

		private void btWyjdz_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btDalej_Click(object sender, System.EventArgs e)
		{
			// The saved key is the upper-cased text as typed, in both the 12- and 18-character
			// forms.
			m_.zapiszWRejestrzeKluczAktywacji(
				(tbKey1.Text + tbKey2.Text + tbKey3.Text + tbKey4.Text).ToUpper() );
			m_.programAktywowany = true;
			LicenseValidator.CreateActivationSetAfterActivation(BMeters.Crypto.Enums.SoftwareType.Hydrolink);
			// weryfikuj set the year of the key; SprawdzAktywacje sets this flag only after the dialog closes
			m_.permanentnaAktywacja = m_.aktywacjaRok == 2100;
			if (m_.permanentnaAktywacja)
			{
				// A permanent activation also writes sortModeNumeric = "1" under the main form's
				// registry key for the current user.
				RegistryKey klucz = Registry.CurrentUser.OpenSubKey(m_.kluczRejestru, true);
				klucz.SetValue("sortModeNumeric", "1");
				klucz.Close();
			}
			Close();
		}

		private void tbKey4_TextChanged(object sender, System.EventArgs e)
		{
			weryfikuj();
		}

		private void tbKey4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.KeyChar = kasujNieHEX(e.KeyChar);
			if (((byte)e.KeyChar == 8) && (tbKey4.Text.Length == 0))
				tbKey3.Focus();
		}

		/// <summary>
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, not from finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Kod generowany przez Projektanta Windows Forms
		/// <summary>
		/// Wymagana metoda obsługi projektanta - nie należy modyfikować
		/// zawartość tej metody z edytorem kodu.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Aktywacja));
			this.panel1 = new System.Windows.Forms.Panel();
			this.labDataUzytnosci = new System.Windows.Forms.Label();
			this.btWyjdz = new System.Windows.Forms.Button();
			this.btDalej = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tbKey4 = new System.Windows.Forms.TextBox();
			this.labKlucz = new System.Windows.Forms.Label();
			this.tbKey2 = new System.Windows.Forms.TextBox();
			this.tbKey3 = new System.Windows.Forms.TextBox();
			this.tbKey1 = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labID = new System.Windows.Forms.Label();
			this.labAktywacja = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.labDataUzytnosci);
			this.panel1.Controls.Add(this.btWyjdz);
			this.panel1.Controls.Add(this.btDalej);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Controls.Add(this.labAktywacja);
			this.panel1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.panel1.Location = new System.Drawing.Point(8, 6);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(503, 249);
			this.panel1.TabIndex = 0;
			// 
			// labDataUzytnosci
			// 
			this.labDataUzytnosci.AutoSize = true;
			this.labDataUzytnosci.Location = new System.Drawing.Point(174, 209);
			this.labDataUzytnosci.Name = "labDataUzytnosci";
			this.labDataUzytnosci.Size = new System.Drawing.Size(90, 18);
			this.labDataUzytnosci.TabIndex = 8;
			this.labDataUzytnosci.Text = "expiration";
			// 
			// btWyjdz
			// 
			this.btWyjdz.Location = new System.Drawing.Point(10, 209);
			this.btWyjdz.Name = "btWyjdz";
			this.btWyjdz.Size = new System.Drawing.Size(116, 30);
			this.btWyjdz.TabIndex = 7;
			this.btWyjdz.Text = "Anuluj";
			this.btWyjdz.UseVisualStyleBackColor = true;
			this.btWyjdz.Click += new System.EventHandler(this.btWyjdz_Click);
			// 
			// btDalej
			// 
			this.btDalej.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btDalej.Enabled = false;
			this.btDalej.Location = new System.Drawing.Point(381, 209);
			this.btDalej.Name = "btDalej";
			this.btDalej.Size = new System.Drawing.Size(115, 30);
			this.btDalej.TabIndex = 6;
			this.btDalej.Text = "Dalej";
			this.btDalej.UseVisualStyleBackColor = true;
			this.btDalej.Click += new System.EventHandler(this.btDalej_Click);
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.tbKey4);
			this.panel2.Controls.Add(this.labKlucz);
			this.panel2.Controls.Add(this.tbKey2);
			this.panel2.Controls.Add(this.tbKey3);
			this.panel2.Controls.Add(this.tbKey1);
			this.panel2.Location = new System.Drawing.Point(8, 143);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(488, 37);
			this.panel2.TabIndex = 5;
			// 
			// tbKey4
			// 
			this.tbKey4.Location = new System.Drawing.Point(383, 3);
			this.tbKey4.MaxLength = 6;
			this.tbKey4.Name = "tbKey4";
			this.tbKey4.Size = new System.Drawing.Size(96, 27);
			this.tbKey4.TabIndex = 7;
			this.tbKey4.TextChanged += new System.EventHandler(this.tbKey4_TextChanged);
			this.tbKey4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKey4_KeyPress);
			// 
			// labKlucz
			// 
			this.labKlucz.AutoSize = true;
			this.labKlucz.Location = new System.Drawing.Point(3, 6);
			this.labKlucz.Name = "labKlucz";
			this.labKlucz.Size = new System.Drawing.Size(140, 18);
			this.labKlucz.TabIndex = 6;
			this.labKlucz.Text = "Wprowadź klucz";
			// 
			// tbKey2
			// 
			this.tbKey2.Location = new System.Drawing.Point(236, 3);
			this.tbKey2.MaxLength = 4;
			this.tbKey2.Name = "tbKey2";
			this.tbKey2.Size = new System.Drawing.Size(68, 27);
			this.tbKey2.TabIndex = 3;
			this.tbKey2.TextChanged += new System.EventHandler(this.tbKey2_TextChanged);
			this.tbKey2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKey2_KeyPress);
			// 
			// tbKey3
			// 
			this.tbKey3.Location = new System.Drawing.Point(310, 3);
			this.tbKey3.MaxLength = 4;
			this.tbKey3.Name = "tbKey3";
			this.tbKey3.Size = new System.Drawing.Size(67, 27);
			this.tbKey3.TabIndex = 4;
			this.tbKey3.TextChanged += new System.EventHandler(this.tbKey3_TextChanged);
			this.tbKey3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKey3_KeyPress);
			// 
			// tbKey1
			// 
			this.tbKey1.Location = new System.Drawing.Point(167, 3);
			this.tbKey1.MaxLength = 4;
			this.tbKey1.Name = "tbKey1";
			this.tbKey1.Size = new System.Drawing.Size(63, 27);
			this.tbKey1.TabIndex = 2;
			this.tbKey1.TextChanged += new System.EventHandler(this.tbKey1_TextChanged);
			this.tbKey1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKey1_KeyPress);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.labID);
			this.groupBox1.Location = new System.Drawing.Point(7, 77);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(489, 52);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "ID";
			// 
			// labID
			// 
			this.labID.AutoSize = true;
			this.labID.Font = new System.Drawing.Font("Courier New", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labID.Location = new System.Drawing.Point(58, 20);
			this.labID.Name = "labID";
			this.labID.Size = new System.Drawing.Size(23, 23);
			this.labID.TabIndex = 0;
			this.labID.Text = "_";
			// 
			// labAktywacja
			// 
			this.labAktywacja.AutoSize = true;
			this.labAktywacja.Location = new System.Drawing.Point(13, 17);
			this.labAktywacja.Name = "labAktywacja";
			this.labAktywacja.Size = new System.Drawing.Size(362, 54);
			this.labAktywacja.TabIndex = 0;
			this.labAktywacja.Text = "W celu uzyskania idywidualnego klucza dla\r\ntego komputera należy skontaktować się" +
				" \r\nz dostawcą oprogramowania i podać ID\r\n";
			// 
			// Aktywacja
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(517, 262);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(533, 300);
			this.Name = "Aktywacja";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Aktywacja";
			this.Activated += new System.EventHandler(this.Aktywacja_Activated);
			this.Load += new System.EventHandler(this.Aktywacja_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
