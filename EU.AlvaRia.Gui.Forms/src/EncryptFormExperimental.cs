#if WINDOWS

using System.ComponentModel;
using System.Text;

using EU.AlvaRia.Crypt.Cipher;
using EU.AlvaRia.Crypt.EnDeCoding;
using EU.AlvaRia.Crypt.Hash;
using EU.AlvaRia.Gui.Controls;
using EU.AlvaRia.Gui.Helper;
using EU.AlvaRia.Gui.Sound;
using EU.AlvaRia.Util;
using EU.AlvaRia.Zip;

namespace EU.AlvaRia.Gui.Forms;

/// <summary>
/// 	A form to encrypt and decrypt files or texts.
/// <p>
/// 	version 1.1
/// </p></summary>
/// <remarks>
/// 	This EncryptFormExperimental is a rework of the EncryptForm to provide a pure use include of the cqrxlib.net to a new form.
/// </remarks>
public class EncryptFormExperimental : EncryptFormBase
{
	/// <summary>
	/// 	  The cipher pipeline object.
	/// </summary>
	protected internal MatrixPipe? cPipe;

	/// <summary>
	/// 	   Menu items array for encodings.
	/// </summary>
	protected internal ToolStripMenuItem[] menuEncodings;

	/// <summary>
	/// 	   The menu zips.
	/// </summary>
	protected internal ToolStripMenuItem[] menuZips;

	/// <summary>
	/// 	Menu items array for hashes.
	/// </summary>
	protected internal ToolStripMenuItem[] mHashes;

	/// <summary>
	/// 	   The menu cipher modes.
	/// </summary>
	protected internal ToolStripMenuItem[] mCipherModes;

	private IContainer components;
	private BindingSource enumOptionsBindingSource;
	protected internal PictureBox pictureBoxKey;
	protected internal PictureBox pictureBoxHash;
	protected internal TextBox textBoxHash;
	protected internal Button buttonSetPipeline;
	protected internal ComboBox comboBoxCompression;
	protected internal Button buttonHashPipe;
	protected internal RadioButtonList radioButtonListHash;
	protected internal MenuStrip menuStripEncrypt;
	protected internal ToolStripMenuItem toolMenuMain;
	protected internal ToolStripMenuItem menuFileOpen;
	protected internal ToolStripMenuItem menuMainDecrypt;
	protected internal ToolStripSeparator toolStripSeparator1;
	protected internal ToolStripMenuItem menuFileExit;
	protected internal ToolStripMenuItem menuCompression;
	internal ToolStripMenuItem zmenuBZip2;
	internal ToolStripMenuItem zmenuZip;
	internal ToolStripMenuItem zmenu7z;
	internal ToolStripMenuItem zmenuGZip;
	internal ToolStripMenuItem zmenuNone;
	internal ToolStripMenuItem menuEncoding;
	internal ToolStripMenuItem menuEncBase16;
	internal ToolStripMenuItem menuEncHex16;
	internal ToolStripMenuItem menuEncBase32;
	internal ToolStripMenuItem menuEncHex32;
	protected internal ComboBox comboBoxAlgo;
	protected internal Button buttonReset;
	protected internal PictureBox pictureBoxAddAlgo;
	protected internal TextBox textBoxPipe;
	protected internal ToolStripMenuItem menuMainSave;
	protected internal ToolStripSeparator toolStripSeparator2;
	protected internal ToolStripMenuItem menuMainEncrypt;
	protected internal ToolStripMenuItem menuMainReset;
	protected internal ToolStripMenuItem menuMainRandomText;
	protected internal ToolStripMenuItem menuMainHashKey;
	protected internal ToolStripMenuItem menuMainSetPipe;
	protected internal ToolStripSeparator toolStripSeparator3;
	protected internal Button buttonEncrypt;
	protected internal Button buttonDecrypt;
	internal ToolStripMenuItem menuEncNone;
	protected internal PictureBox pictureBoxDelete;
	protected internal ComboBox comboBoxEncoding;
	protected internal Button buttonRandomText;
	internal ToolStripMenuItem menuMainHashPipe;
	internal ToolStripMenuItem menuEncBase64;
	internal ToolStripMenuItem menuEncUu;
	internal ToolStripMenuItem menuHash;
	internal ToolStripMenuItem menuHashBCrypt;
	internal ToolStripMenuItem menuEncAscii85;
	internal ToolStripMenuItem menuEncXx;
	internal ToolStripMenuItem menuSerialize;
	internal ToolStripMenuItem menuJson;
	internal ToolStripMenuItem menuXml;
	internal ToolStripMenuItem menuRaw;
	internal ToolStripMenuItem menuHashSCrypt;
	internal ToolStripMenuItem menuHashHex;
	internal ToolStripMenuItem menuHashMD5;
	internal ToolStripMenuItem menuHashOct;
	internal ToolStripMenuItem menuHashSha1;
	internal ToolStripMenuItem menuHashSha512;
	internal ToolStripMenuItem menuHashOpenBSDCrypt;
	internal ToolStripMenuItem menuHashSha256;
	internal ToolStripMenuItem menuHelp;
	internal ToolStripMenuItem menuAbout;
	internal ToolStripMenuItem menuHelpHelp;
	internal ToolStripMenuItem menuHashSha384;
	internal ToolStripMenuItem menuHashRipeMD256;
	internal ToolStripMenuItem menuHashWhirlpool;
	internal ToolStripMenuItem menuHashBlake2xs;
	internal ToolStripMenuItem menuHashDstu7564;
	internal ToolStripMenuItem menuHashCShake;
	internal ToolStripMenuItem menuHashTupleHash;
	private Label labelInfoMessage;
	private StatusStrip statusStrip;
	private ToolStripStatusLabel statusLabelSource;
	private ToolStripStatusLabel statusLabelMsg;
	private ToolStripStatusLabel statusLabelDestination;
	private ToolStripMenuItem optionsToolStripMenuItem;
	private ToolStripMenuItem verifyEncryptionToolStripMenuItem;
	private ToolStripMenuItem sha512ToolStripMenuItem;
	private ToolStripMenuItem bytesOfFileToolStripMenuItem;
	internal TextBox textBoxKey;
	private ProgressBar progressBar;
	private ToolStripMenuItem menuOptionsItemsWarnings;
	private ToolStripMenuItem warnOnEmptyPipeToolStripMenuItem;
	private ToolStripMenuItem warnOnDoubleZippingToolStripMenuItem;
	private ToolStripMenuItem menuOptionsMenuFileSettings;
	private ToolStripMenuItem menuItemCreatePipeSettingsFromFileName;
	private ToolStripMenuItem menuFileSettingsItemAutomaticallySaveToTemp;
	private Controls.GroupBoxFiles groupBoxFiles;
	private System.Windows.Forms.Panel panelPipe;
	private System.Windows.Forms.Panel panelButtonsMessage;
	private Controls.TabControlWithHex tabControlWithHexSrc;
	private Controls.TabControlWithHex tabControlWithHexDest;
	internal System.Windows.Forms.ToolStripMenuItem menuOptionsMenuWindowsCharHexDecOctBin;
	internal System.Windows.Forms.ToolStripMenuItem menuOptionsMenuWindowsitemAbout;
	protected internal System.Windows.Forms.ToolStripMenuItem menuMainDownloadImage;
	internal System.Windows.Forms.ToolStripMenuItem menuHelpUrlFetch;
	private ToolStripMenuItem toolStripMenuItem1;
	protected internal ToolStripSeparator toolStripSeparator4;
	internal System.Windows.Forms.ToolStripMenuItem menuEncHex64;
	private ToolStripMenuItem cipherModeToolStripMenuItem;
	private ToolStripMenuItem menuCipherModeItemCBC;
	private ToolStripMenuItem menuCipherModeItemCCM;
	private ToolStripMenuItem menuCipherModeItemCFB;
	private ToolStripMenuItem menuCipherModeItemCTS;
	private ToolStripMenuItem menuCipherModeItemEAX;
	private ToolStripMenuItem menuCipherModeItemECB;
	private ToolStripMenuItem menuCipherModeItemGOFB;
	protected internal ToolStripMenuItem menuMainItemComplex;
	protected internal ComboBox comboBoxCipherModes;


	/// <summary>
	/// 	   cqrTest-Variable
	/// </summary>
	protected internal string simg = string.Empty;

	/// <summary>
	/// 	Initializes a new instance of the <see cref="EncryptFormExperimental" /> class.
	/// </summary>
	public EncryptFormExperimental()
	{
		this.InitializeComponent();
		this.menuEncodings = new[] {
			this.menuEncNone, this.menuEncBase16, this.menuEncHex16, this.menuEncHex32, this.menuEncBase32, this.menuEncHex64, this.menuEncBase64, this.menuEncUu, this.menuEncXx,
			this.menuEncAscii85
		};
		this.menuZips = new[] { this.zmenu7z, this.zmenuBZip2, this.zmenuGZip, this.zmenuZip, this.zmenuNone };
		this.mHashes = new[] {
			this.menuHashBCrypt, this.menuHashBlake2xs, this.menuHashCShake, this.menuHashDstu7564, this.menuHashHex, this.menuHashMD5, this.menuHashOct,
			this.menuHashOpenBSDCrypt, this.menuHashRipeMD256, this.menuHashSCrypt, this.menuHashSha1, this.menuHashSha256, this.menuHashSha384, this.menuHashSha512,
			this.menuHashTupleHash, this.menuHashWhirlpool
		};
		this.mCipherModes = new[] { this.menuCipherModeItemCBC, this.menuCipherModeItemCFB, this.menuCipherModeItemECB };

		this.tabControlWithHexDest.AsciiTextReadonly = true;

		this.buttonEncrypt.Click += async ( sender, e ) =>
		{
			await this.Encrypt_Click( sender, e );
		};

		this.buttonDecrypt.Click += async ( sender, e ) =>
		{
			await this.Decrypt_Click( sender, e );
		};

		this.buttonReset.Click += async ( sender, e ) =>
		{
			await this.Reset_Click( sender, e );
		};

		this.comboBoxEncoding.SelectedIndexChanged += async ( sender, e ) =>
		{
			await this.comboBoxEncoding_SelectedIndexChanged( sender, e );
		};

		this.radioButtonListHash.SelectedIndexChanged += async ( sender, e ) =>
		{
			await this.RadioButtonListHash_SelectedIndexChanged( sender, e );
		};

		this.comboBoxCompression.SelectedIndexChanged += async ( sender, e ) =>
		{
			await this.ComboBoxCompression_SelectedIndexChanged( sender, e );
		};

		this.groupBoxFiles.FileAdded += this.GroupBoxFilesAdded;
		this.groupBoxFiles.FileRequired += this.GroupBoxFileRequired;

		this.menuMainEncrypt.Click += async ( sender, e ) =>
		{
			await this.Encrypt_Click( sender, e );
		};

		this.menuMainDecrypt.Click += async ( sender, e ) =>
		{
			await this.Decrypt_Click( sender, e );
		};

		this.menuMainReset.Click += async ( sender, e ) =>
		{
			await this.Reset_Click( sender, e );
		};

		this.menuAbout.Click += async ( sender, e ) =>
		{
			await this.menuAbout_Click( sender, e );
		};

		this.menuHelpHelp.Click += async ( sender, e ) =>
		{
			await this.menuHelp_Click( sender, e );
		};

		this.menuMainItemComplex.Click += this.menuMainFormComplex_Click;

		foreach ( var item in this.menuEncodings )
		{
			item.Click += async ( sender, e ) =>
			{
				await this.menuEncodingKind_Click( sender, e );
			};
		}

		foreach ( var item in this.menuZips )
		{
			item.Click += async ( sender, e ) =>
			{
				await this.menuCompression_Click( sender, e );
			};
		}

		foreach ( var item in this.mHashes )
		{
			item.Click += async ( sender, e ) =>
			{
				await this.menuHash_Click( sender, e );
			};
		}

		foreach ( var item in this.mCipherModes )
		{
			item.Click += async ( sender, e ) =>
			{
				await this.menuCipherMode_Click( sender, e );
			};
		}

		this.comboBoxCompression.Items.Clear();

		foreach ( var zipType in ZipTypeExtensions.GetZipTypes() )
			this.comboBoxCompression.Items.Add( zipType.ToString() );
		this.comboBoxCompression.SelectedItem = ZipType.None.ToString();

		this.comboBoxCipherModes.Items.Clear();

		foreach ( var item in this.mCipherModes )
			this.comboBoxCipherModes.Items.Add( item.Text );

		this.comboBoxCipherModes.SelectedIndexChanged += async ( sender, e ) =>
		{
			await this.comboCipherMode_Changed( sender, e );
		};

		this.comboBoxAlgo.Items.Clear();

		foreach ( var item in this.GetCipherEnums( true ) )
			this.comboBoxAlgo.Items.Add( item.ToString() );

		this.comboBoxEncoding.Items.Clear();

		foreach ( EncodingType encodingType in EncodingTypesExtensions.GetEncodingTypes() )
			this.comboBoxEncoding.Items.Add( encodingType.ToString() );

		this.Load += async ( sender, e ) =>
		{
			await this.EncryptFormExperimental_LoadAsync( sender, e );
		};
	}

	internal async Task EncryptFormExperimental_LoadAsync( object sender, EventArgs e )
	{
		this.labelInfoMessage.Visible = false;
		this.textBoxKey.Text = this.GetEmailFromRegistry();
		this.comboBoxEncoding.SelectedItem = EncodingType.Base64.ToString();
		this.radioButtonListHash.SelectedItem = KeyHash.Hex.ToString();

		await this.menuCipherMode_Click( this.menuCipherModeItemCFB, e );

		await this.groupBoxFiles.pictureBoxRunningPipe.SetImageTagVisibleAsync( Properties.Resources.BlankEncrypt_640x108, "", true );
		await this.SetInfoMessageAsync( this.Name + " started...", ToolTipIcon.Info, 2000 );
		Hash_Click( sender, e );
	}

	/// <summary>
	/// 	Handles the compression menu item click.
	/// </summary>
	/// <param name="sender">The sender object.</param>
	/// <param name="e">The event arguments.</param>
	protected internal async Task menuCompression_Click( object sender, EventArgs e )
	{
		ToolStripMenuItem? mi = (ToolStripMenuItem)sender;

		await this.SetCompressionAsync( mi );
	}

	/// <summary>
	/// 	Handles the ComboBox compression selected index changed event.
	/// </summary>
	/// <param name="sender">The sender object.</param>
	/// <param name="e">The event arguments.</param>
	protected internal async Task ComboBoxCompression_SelectedIndexChanged( object sender, EventArgs e )
	{
		await this.SetCompressionAsync( null, this.comboBoxCompression.SelectedItem );
	}

	/// <summary>
	/// 	Sets the compression type.
	/// </summary>
	/// <param name="mi">The mi.</param>
	/// <param name="comboItem">The combo item.</param>
	protected internal async Task SetCompressionAsync( ToolStripMenuItem? mi = null, object? comboItem = null )
	{
		var zipType = mi != null
			? ZipTypeExtensions.GetZipType( mi.Name ?? "None" )
			: comboItem != null && !string.IsNullOrEmpty( comboItem.ToString() )
				? ZipTypeExtensions.GetZipType( comboItem.ToString() ?? "None" )
				: ZipType.None;

		// did click on a selected menu item?
		if( mi != null && ( mi.Checked == true ) && ( comboItem == null ) )
		{
			this.comboBoxCompression.SelectedItem = zipType.ToString();

			return;
		}

		// deselect menu item checks
		foreach ( ToolStripMenuItem menu_item in this.menuZips )
			menu_item.Checked = false;

		if( mi != null && ( mi.Name != null ) && mi.Name.StartsWith( "zmenu" ) )
		{
			if( mi.Name.EndsWith( "7z" )
				|| mi.Name.EndsWith( "BZip2" )
				|| mi.Name.EndsWith( "Gzip" )
				|| mi.Name.EndsWith( "Zip" )
				|| mi.Name.EndsWith( "None" ) )
			{
				mi.Checked = true;

				for ( int i = 0; i < this.comboBoxCompression.Items.Count; i++ )
				{
					if( ( this.comboBoxCompression.Items[i] != null )
						&& ( this.comboBoxCompression.Items[i].ToString() == zipType.ToString() ) )
					{
						this.comboBoxCompression.SelectedIndex = i;

						break;
					}
				}
			}
		}

		if( ( mi == null ) && ( comboItem != null ) && !string.IsNullOrEmpty( comboItem.ToString() ) )
		{
			zipType = ZipTypeExtensions.GetZipType( comboItem.ToString() ?? "None" );

			switch ( zipType )
			{
				case ZipType.GZip:
					zmenuGZip.Checked = true;

					break;

				case ZipType.Zip:
					zmenuZip.Checked = true;

					break;

				case ZipType.BZip2:
				case ZipType.S7Zip:
					zmenuBZip2.Checked = true;

					break;

				default:
					zmenuNone.Checked = true;
					this.comboBoxCompression.SelectedItem = ZipType.None.ToString();

					break;
			}
		}

		if( this.cPipe != null )
		{
			this.cPipe.ZType = zipType;
			await this.groupBoxFiles.pictureBoxRunningPipe.SetImageTagVisibleAsync( this.cPipe?.GenerateEncryptPipeImage(), "", true );
		}

		this.SetInfoMessage( "ZipType " + zipType.ToString() + " set.", duration: 1000 );
	}

	/// <summary>
	/// 	Gets the enumerated menu item zip.
	/// </summary>
	/// <returns>
	/// 	The check menu item corresponding zip type enumeration.
	/// </returns>
	protected internal ZipType GetZip()
	{
		if( this.zmenu7z.Checked )
		{
			return ZipType.S7Zip;
		}

		if( this.zmenuBZip2.Checked )
		{
			return ZipType.BZip2;
		}

		if( this.zmenuGZip.Checked )
		{
			return ZipType.GZip;
		}

		if( this.zmenuZip.Checked )
		{
			return ZipType.Zip;
		}

		this.zmenuNone.Checked = true;
		this.comboBoxCompression.SelectedItem = ZipType.None.ToString();

		return ZipType.None;
	}

	/// <summary>
	/// 	Handles the encoding kind menu item click.
	/// </summary>
	/// <param name="sender">The sender object.</param>
	/// <param name="e">The event arguments.</param>
	protected internal async Task menuEncodingKind_Click( object sender, EventArgs e )
	{
		ToolStripMenuItem? mi = (ToolStripMenuItem)sender;

		await this.SetEncodingAsync( mi );
	}

	/// <summary>
	/// 	Handles the ComboBox encoding selected index changed event.
	/// </summary>
	/// <param name="sender">The sender object.</param>
	/// <param name="e">The event arguments.</param>
	protected internal async Task comboBoxEncoding_SelectedIndexChanged( object sender, EventArgs e )
	{
		await this.SetEncodingAsync( null, this.comboBoxEncoding.SelectedItem );
	}

	/// <summary>
	/// 	Sets the encoding type.
	/// </summary>
	/// <param name="mi">The mi.</param>
	/// <param name="comboItem">The combo item.</param>
	protected internal async Task SetEncodingAsync( ToolStripMenuItem? mi = null, object? comboItem = null )
	{
		var encodingType = mi != null
			? EncodingTypesExtensions.GetEncodingTypeFromString( mi.Name.Replace( "menuEnc", "" ) )
			: comboItem != null && !string.IsNullOrEmpty( comboItem.ToString() )
				? EncodingTypesExtensions.GetEncodingTypeFromString( comboItem.ToString() ?? "None" )
				: EncodingType.None;

		// did click on a selected menu item?
		if( mi != null && ( mi.Checked == true ) && ( comboItem == null ) )
		{
			this.comboBoxEncoding.SelectedItem = encodingType.ToString();

			return;
		}

		// deselect menu item checks
		foreach ( ToolStripMenuItem menu_item in this.menuEncodings )
			menu_item.Checked = false;

		if( mi != null && ( mi.Name != null ) )
		{
			if( mi.Name.StartsWith( "menuEncBase" )
				|| mi.Name.StartsWith( "menuEncHex" )
				|| mi.Name.StartsWith( "menuEncUu" )
				|| mi.Name.StartsWith( "menuEncNone" )
				|| mi.Name.StartsWith( "menuEncXx" )
				|| mi.Name.StartsWith( "menuEncAscii" ) )
			{
				mi.Checked = true;

				for ( int i = 0; i < this.comboBoxEncoding.Items.Count; i++ )
				{
					if( ( this.comboBoxEncoding.Items[i] != null )
						&& ( this.comboBoxEncoding.Items[i].ToString() == encodingType.ToString() ) )
					{
						this.comboBoxEncoding.SelectedIndex = i;

						break;
					}
				}
			}
		}

		if( ( mi == null ) && ( comboItem != null ) && !string.IsNullOrEmpty( comboItem.ToString() ) )
		{
			encodingType = EncodingTypesExtensions.GetEncodingTypeFromString( comboItem.ToString() ?? "None" );

			EncodingTypesExtensions.CheckMenuItemForEncoding( encodingType, this.menuEncodings );

			switch ( encodingType )
			{
				case EncodingType.Base16:
					this.menuEncBase16.Checked = true;

					break;

				case EncodingType.Hex16:
					this.menuEncHex16.Checked = true;

					break;

				case EncodingType.Base32:
					this.menuEncBase32.Checked = true;

					break;

				case EncodingType.Hex32:
					this.menuEncHex32.Checked = true;

					break;

				case EncodingType.Uu:
					this.menuEncUu.Checked = true;

					break;

				case EncodingType.Xx:
					this.menuEncXx.Checked = true;

					break;

				case EncodingType.Hex64:
					this.menuEncHex64.Checked = true;

					break;

				case EncodingType.Ascii85:
					this.menuEncAscii85.Checked = true;

					break;

				case EncodingType.None:
					this.menuEncNone.Checked = true;

					break;

				default:
					this.menuEncBase64.Checked = true;

					break;
			}
		}

		if( this.cPipe != null )
		{
			this.cPipe.EncodeType = encodingType;
			await this.groupBoxFiles.pictureBoxRunningPipe.SetImageTagVisibleAsync( this.cPipe?.GenerateEncryptPipeImage(), "", true );
		}

		await this.SetInfoMessageAsync( "Encoding " + encodingType.ToString() + " set.", duration: 1000 );
	}

	/// <summary>
	/// 	Gets the enumerated menuitem kind of base.
	/// </summary>
	/// <returns>
	/// 	The check menu item corresponding encoding type enumeration.
	/// </returns>
	protected internal EncodingType GetEncoding()
	{
		if( this.menuEncNone.Checked )
		{
			return EncodingType.None;
		}

		if( this.menuEncBase16.Checked )
		{
			return EncodingType.Base16;
		}

		if( this.menuEncHex16.Checked )
		{
			return EncodingType.Hex16;
		}

		if( this.menuEncBase32.Checked )
		{
			return EncodingType.Base32;
		}

		if( this.menuEncHex32.Checked )
		{
			return EncodingType.Hex32;
		}

		if( this.menuEncHex64.Checked )
		{
			return EncodingType.Hex64;
		}

		if( this.menuEncUu.Checked )
		{
			return EncodingType.Uu;
		}

		if( this.menuEncXx.Checked )
		{
			return EncodingType.Xx;
		}

		if( this.menuEncAscii85.Checked )
		{
			return EncodingType.Ascii85;
		}

		this.menuEncBase64.Checked = true;
		this.comboBoxEncoding.SelectedItem = EncodingType.Base64.ToString();

		return EncodingType.Base64;
	}

	/// <summary>
	/// 	Handles the hash menu item click.
	/// </summary>
	/// <param name="sender">The sender object.</param>
	/// <param name="e">The event arguments.</param>
	protected internal async Task menuHash_Click( object sender, EventArgs e )
	{
		ToolStripMenuItem? mi = (ToolStripMenuItem)sender;

		await this.SetHashAsync( mi, this.radioButtonListHash );
	}

	/// <summary>
	/// 	Handles the RadioButtonListHash selected index changed event.
	/// </summary>
	/// <param name="sender">The sender object.</param>
	/// <param name="e">The event arguments.</param>
	protected internal async Task RadioButtonListHash_SelectedIndexChanged( object sender, EventArgs e )
	{
		await this.SetHashAsync( null, (RadioButtonList)sender );
	}

	/// <summary>
	/// 	Sets the hash type.
	/// </summary>
	/// <param name="mi">The mi.</param>
	/// <param name="radioButtonList">The radio button list.</param>
	protected internal async Task SetHashAsync( ToolStripMenuItem? mi, RadioButtonList? radioButtonList )
	{
		KeyHash keyHash = KeyHash.Hex;
		string smi;

		// deselect menu item checks
		foreach ( ToolStripMenuItem menu_item in this.mHashes )
			menu_item.Checked = false;

		smi = "Hex";

		if( mi != null && mi.Name != null && mi.Name.StartsWith( "menuHash" ) )
		{
			mi.Checked = true;
			smi = mi.Name.Replace( "menuHash", "" ); // here smi should have value matching in radiobuttonlist

			if( smi.Equals( "OpenBSD", StringComparison.CurrentCultureIgnoreCase ) )
				smi = "OpenBSDCrypt";

			try
			{
				if( radioButtonList != null )
				{
					radioButtonList.SelectedItem = smi;
				}
			}
			catch ( Exception ex )
			{
				Area23Log.LogOriginEx( nameof( EncryptForm ) + " Hash", ex, 2 );
			}
		}

		if( ( radioButtonList != null ) && ( radioButtonList.SelectedItem != null ) )
		{
			keyHash = smi.StartsWith( "Xoo" ) || smi.StartsWith( "Zodi" )
				? KeyHash_Extensions.GetKeyHashFromString( smi )
				: KeyHash_Extensions.GetKeyHashFromString( radioButtonList.SelectedItem.ToString() );

			switch ( keyHash )
			{
				case KeyHash.BCrypt:
					this.menuHashBCrypt.Checked = true;

					break;

				case KeyHash.MD5:
					this.menuHashMD5.Checked = true;

					break;

				case KeyHash.OpenBSDCrypt:
					this.menuHashOpenBSDCrypt.Checked = true;

					break;

				case KeyHash.SCrypt:
					this.menuHashSCrypt.Checked = true;

					break;

				case KeyHash.Sha1:
					this.menuHashSha1.Checked = true;

					break;


				case KeyHash.Sha256:
					this.menuHashSha256.Checked = true;


					break;

				case KeyHash.Sha384:
					this.menuHashSha384.Checked = true;


					break;

				case KeyHash.Sha512:
					this.menuHashSha512.Checked = true;


					break;

				case KeyHash.Whirlpool:
					this.menuHashWhirlpool.Checked = true;


					break;

				case KeyHash.Oct:
					this.menuHashOct.Checked = true;

					break;

				case KeyHash.Blake2xs:
					this.menuHashBlake2xs.Checked = true;

					break;

				case KeyHash.CShake:
					this.menuHashCShake.Checked = true;

					break;

				case KeyHash.Dstu7564:
					this.menuHashDstu7564.Checked = true;

					break;

				case KeyHash.RipeMD256:
					this.menuHashRipeMD256.Checked = true;

					break;

				case KeyHash.TupleHash:
					this.menuHashTupleHash.Checked = true;

					break;

				case KeyHash.Hex:
					this.menuHashHex.Checked = true;

					break;

				default:
					Area23Log.LogOriginMsg( nameof( EncryptForm ) + " Hash", $"RadioButtonList: {radioButtonList.SelectedItem.ToString()} => KeyHash = {keyHash.ToString()}.", 2 );
					this.menuHashHex.Checked = true;

					break;
			}
		}

		this.Hash_Click( this, new EventArgs() );

		if( this.cPipe != null )
		{
			this.cPipe.KHash = keyHash;
			await this.groupBoxFiles.pictureBoxRunningPipe.SetImageTagVisibleAsync( this.cPipe?.GenerateEncryptPipeImage(), "", true );
		}

		await this.SetInfoMessageAsync( this.GetHash().ToString() + " hashed.", duration: 1000 );
	}

	/// <summary>
	/// 	Gets the enumerated menu item key hash.
	/// </summary>
	/// <returns>
	/// 	The check menu item corresponding key hash type enumeration.
	/// </returns>
	protected internal KeyHash GetHash()
	{
		if( this.menuHashBCrypt.Checked )
		{
			return KeyHash.BCrypt;
		}

		if( this.menuHashBlake2xs.Checked )
		{
			return KeyHash.Blake2xs;
		}

		if( this.menuHashHex.Checked )
		{
			return KeyHash.Hex;
		}

		if( this.menuHashOct.Checked )
		{
			return KeyHash.Oct;
		}

		if( this.menuHashMD5.Checked )
		{
			return KeyHash.MD5;
		}

		if( this.menuHashOpenBSDCrypt.Checked )
		{
			return KeyHash.OpenBSDCrypt;
		}

		if( this.menuHashSCrypt.Checked )
		{
			return KeyHash.SCrypt;
		}

		if( this.menuHashSha1.Checked )
		{
			return KeyHash.Sha1;
		}

		if( this.menuHashSha256.Checked )
		{
			return KeyHash.Sha256;
		}

		if( this.menuHashSha384.Checked )
		{
			return KeyHash.Sha384;
		}

		if( this.menuHashSha512.Checked )
		{
			return KeyHash.Sha512;
		}

		if( this.menuHashWhirlpool.Checked )
		{
			return KeyHash.Whirlpool;
		}

		if( this.menuHashCShake.Checked )
		{
			return KeyHash.CShake;
		}

		if( this.menuHashDstu7564.Checked )
		{
			return KeyHash.Dstu7564;
		}

		if( this.menuHashRipeMD256.Checked )
		{
			return KeyHash.RipeMD256;
		}

		if( this.menuHashTupleHash.Checked )
		{
			return KeyHash.TupleHash;
		}

		this.menuHashHex.Checked = true;

		return KeyHash.Hex;
	}

	/// <summary>
	/// 	Handles the cipher mode menu item click.
	/// </summary>
	/// <param name="sender">The sender object.</param>
	/// <param name="e">The event arguments.</param>
	protected internal async Task menuCipherMode_Click( object sender, EventArgs e )
	{
		int index = 0;

		foreach ( ToolStripMenuItem mi in this.mCipherModes )
			mi.Checked = false;

		if( sender is ToolStripMenuItem mi2 && mi2.Name != null )
		{
			if( mi2.Name.StartsWith( "menuCipherModeItem" ) || mi2.Name.StartsWith( "menuMode" ) ) // second case for extra class
			{
				mi2.Checked = true;
				string choice = mi2.Name.Replace( "menuCipherModeItem", "" ).Replace( "menuMode", "" ); // same should do menuMode

				index = 0;

				for ( ; index < this.comboBoxCipherModes.Items.Count; index++ ) // rest is done in comboCipherMode_changed
				{
					if( this.comboBoxCipherModes.Items[index].ToString() == choice )
						break;
				}

				this.comboBoxCipherModes.SelectedIndex = index;

				var cmode2 = CipherModeExtensions.ParseText( choice );

				if( this.cPipe != null )
				{
					this.cPipe.CMode2 = cmode2;
					await this.groupBoxFiles.pictureBoxRunningPipe.SetImageTagVisibleAsync( this.cPipe?.GenerateEncryptPipeImage(), "", true );
				}

				await this.SetInfoMessageAsync( "CipherMode " + cmode2.ToString() + " set.", duration: 2000 );
			}
		}
	}

	/// <summary>
	/// 	Handles the combocb cipher mode changed.
	/// </summary>
	/// <param name="sender">The sender object.</param>
	/// <param name="e">The event arguments.</param>
	protected internal async Task comboCipherMode_Changed( object sender, EventArgs e )
	{
		if( this.comboBoxCipherModes.SelectedItem is string item )
		{
			switch ( item )
			{
				case "CBC":
					await this.menuCipherMode_Click( this.menuCipherModeItemCBC, e );

					return;

				case "ECB":
					await this.menuCipherMode_Click( this.menuCipherModeItemECB, e );

					return;

				case "CFB":
					await this.menuCipherMode_Click( this.menuCipherModeItemCFB, e );

					return;
			}
		}

		if( this.comboBoxCipherModes.Items[this.comboBoxCipherModes.SelectedIndex] is string str )
		{
			switch ( str )
			{
				case "CFB":
					break;

				case "CBC":
					await this.menuCipherMode_Click( this.menuCipherModeItemCBC, e );

					return;

				case "ECB":
					await this.menuCipherMode_Click( this.menuCipherModeItemECB, e );

					return;
			}
		}

		await this.menuCipherMode_Click( this.menuCipherModeItemCFB, e );
	}

	/// <summary>
	/// 	Gets the cipher mode2.
	/// </summary>
	/// <returns></returns>
	public CipherMode2 GetCipherMode2()
	{
		foreach ( ToolStripMenuItem item in this.mCipherModes )
		{
			if( item.Checked )
			{
				return CipherModeExtensions.ParseText( item.Name.Replace( "menuCipherModeItem", "" ) );
			}
		}

		this.menuCipherModeItemCFB.Checked = true;

		return CipherMode2.CFB;
	}

	/// <summary>
	/// 	Handles the "Click" event for the PictureBox control representing the key icon.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal void pictureBoxKey_Click( object sender, EventArgs e )
	{
		this.textBoxKey.Text = this.GetEmailFromRegistry();
	}

	/// <summary>
	/// 	Handles the "TextChanged" event for the text box containing the key.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal void textBoxKey_TextChanged( object sender, EventArgs e )
	{
		this.Hash_Click( sender, e );
	}

	/// <summary>
	/// 	Handles the "Click" event for the picture box representing the hash icon.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal void Hash_Click( object sender, EventArgs e )
	{
		if( !string.IsNullOrEmpty( this.textBoxKey.Text ) )
		{
			this.textBoxHash.Text = this.GetHash().Hash( this.textBoxKey.Text );
		}
	}

	/// <summary>
	/// 	Handles the "Click" event for the picture box representing the add algorithm icon.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal void pictureBoxAddAlgo_Click( object sender, EventArgs e )
	{
		var algos = CipherEnumExtensions.ParsePipeText( this.textBoxPipe.Text );
		CipherEnum cipherEnum;

		if( !string.IsNullOrEmpty( this.comboBoxAlgo.SelectedItem?.ToString() ) && Enum.TryParse( this.comboBoxAlgo.SelectedItem.ToString(), out cipherEnum ) )
		{
			if( algos.Length < 8 )
			{
				switch ( cipherEnum )
				{
					case CipherEnum.Blowfish:
						this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxFileIn, Properties.Resources.blowfish, "", true );

						break;

					case CipherEnum.TwoFish:
						this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxFileIn, Properties.Resources.TwoFish, "", true );

						break;

					case CipherEnum.ThreeFish:
						this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxFileIn, Properties.Resources.ThreeFish, "", true );

						break;

					case CipherEnum.Serpent:
						this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxFileIn, Properties.Resources.Serpent, "", true );

						break;

					case CipherEnum.XTea:
						this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxFileIn, Properties.Resources.XTea, "", true );

						break;

					case CipherEnum.Tea: // TEA
						this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxFileIn, Properties.Resources.Tea, "", true );

						break;

					case CipherEnum.Des:
						this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxFileIn, Properties.Resources.Des, "", true );

						break;

					case CipherEnum.TripleDes:
					case CipherEnum.TripleDesEde:
						this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxFileIn, Properties.Resources.TripleDes, "", true );

						break;

					case CipherEnum.RC2:
					case CipherEnum.RC4:
					case CipherEnum.RC5:
					case CipherEnum.RC6:
						this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxFileIn, Properties.Resources.RC, "", true );

						break;

					case CipherEnum.Camellia:
					case CipherEnum.IDEA:
						this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxFileIn, Properties.Resources.Camellia, "", true );

						break;
				}

				this.textBoxPipe.Text += cipherEnum.ToString() + ";";
				algos = CipherEnumExtensions.ParsePipeText( this.textBoxPipe.Text );
				this.cPipe = new MatrixPipe( pipe: algos, blockSize:8, encodeType: this.GetEncoding(), zType: this.GetZip(), kHash: this.GetHash(), cipherMode2: this.GetCipherMode2());
				this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxRunningPipe, this.cPipe.GenerateEncryptPipeImage(), "", true );
				var setInfoMessageTimer = new System.Timers.Timer { Interval = 3000 };
				setInfoMessageTimer.Elapsed += ( s, en ) =>
				{
					Task.Run( () =>
					{
						this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxFileIn, Properties.Resources.file, "", true );
					} );

					setInfoMessageTimer.Stop();
				};

				setInfoMessageTimer.Start();
			}
			else
			{
				this.SetInfoMessage( "Max 8 algorithms in pipe reached!", ToolTipIcon.Warning, 2000 );
			}
		}
	}

	/// <summary>
	/// 	Handles the "Click" event for the picture box representing the delete icon.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	private void pictureBoxDelete_Click( object sender, EventArgs e )
	{
		this.textBoxPipe.Text = "";

		if( this.cPipe != null )
		{
			this.cPipe.InPipe = Array.Empty<CipherEnum>();
			this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxRunningPipe, this.cPipe.GenerateEncryptPipeImage(), "", true );
		}
		else
		{
			this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxRunningPipe, Properties.Resources.BlankEncrypt_640x108, "", true );
		}
	}

	/// <summary>
	/// 	Handles the "Click" event for the button representing the hash pipe function.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal void Hash_Pipe_Click( object sender, EventArgs e )
	{
		if( string.IsNullOrEmpty( this.textBoxKey.Text ) )
		{
			this.SetInfoMessage( "Key is empty!", ToolTipIcon.Warning, 2000 );

			return;
		}

		this.textBoxPipe.Text = string.Empty;

		if( string.IsNullOrEmpty( this.textBoxHash.Text ) )
		{
			this.Hash_Click( sender, e );
		}

		this.cPipe = new MatrixPipe( this.textBoxHash.Text, this.textBoxKey.Text, this.GetEncoding(), this.GetZip(), this.GetHash(), this.GetCipherMode2(), false );

		foreach ( CipherEnum c in this.cPipe.InPipe )
			this.textBoxPipe.Text += c.ToString() + ";";

		this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxRunningPipe, this.cPipe.GenerateEncryptPipeImage(), "", true );
	}

	/// <summary>
	/// 	Handles the "Click" event for the button representing the Set Pipeline function.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal void SetPipeline_Click( object sender, EventArgs e )
	{
		if( string.IsNullOrEmpty( this.textBoxKey.Text ) )
		{
			this.SetInfoMessage( "Key is empty!", ToolTipIcon.Warning, 2000 );

			return;
		}

		this.textBoxPipe.Text = string.Empty;

		if( string.IsNullOrEmpty( this.textBoxHash.Text ) )
		{
			this.Hash_Click( sender, e );
		}

		this.cPipe = new MatrixPipe( this.textBoxKey.Text, this.textBoxHash.Text, this.GetEncoding(), this.GetZip(), this.GetHash(), this.GetCipherMode2() , false );

		foreach ( CipherEnum c in this.cPipe.InPipe )
			this.textBoxPipe.Text += c.ToString() + ";";

		this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxRunningPipe, this.cPipe.GenerateEncryptPipeImage(), "", true );
	}

	/// <summary>
	/// 	Handles the "Click" event for the button representing the random text function.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal void RandomText_Click( object sender, EventArgs e )
	{
		var fortunes = ResReader.GetFortunes();

		if( fortunes.Length > 0 )
		{
			Random r = new( DateTime.Now.Millisecond + DateTime.Now.Second );
			int i = r.Next( 0, fortunes.Length );
			this.tabControlWithHexSrc.AsciiText = fortunes[i];
		}
	}

	/// <summary>
	/// 	Handles the "Click" event for the button representing the reset function.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal async Task Reset_Click( object sender, EventArgs e )
	{
		this.textBoxHash.Text = string.Empty;
		this.textBoxKey.Text = string.Empty;
		this.textBoxPipe.Text = string.Empty;

		this.tabControlWithHexSrc.EncoderType = EncodingType.None;
		this.tabControlWithHexSrc.AsciiText = string.Empty;

		this.tabControlWithHexDest.EncoderType = EncodingType.None;
		this.tabControlWithHexDest.AsciiText = string.Empty;

		this.cPipe = null;

		await this.groupBoxFiles.ResetPictureBoxFilesAsync( sender, e );

		await this.SetEncodingAsync( this.menuEncBase64, null );

		await this.SetCompressionAsync( null, "None" );
		await this.SetHashAsync( this.menuHashHex, this.radioButtonListHash );
		await this.statusLabelSource.SetTextAsync( "" );
		await this.statusLabelDestination.SetTextAsync( "" );
		await this.statusLabelMsg.SetTextAsync( "" );
		await this.SetInfoMessageAsync( "reset", duration: 6000 );
	}

	/// <summary>
	/// 	Initiates encryption process for file or text entered in the UI.
	/// </summary>
	/// <param name="sender">The sender object.</param>
	/// <param name="e">The event arguments.</param>
	/// <remarks>
	/// 	This method performs encryption based on the selected file or text. If text is selected, it encrypts the text entered into the text box. If a file is selected, it encrypts the file. After encryption,
	/// 	it prompts the user to save the encrypted file. Additionally, it verifies the encryption using a cipher pipe.
	/// </remarks>
	protected internal async Task Encrypt_Click( object sender, EventArgs e )
	{
		if( string.IsNullOrEmpty( this.textBoxKey.Text ) )
		{
			this.SetInfoMessage( "Key is empty!", ToolTipIcon.Warning, 2000 );

			return;
		}

		if( string.IsNullOrEmpty( this.textBoxHash.Text ) )
		{
			this.Hash_Click( sender, e );
		}

		using Icon iconSandClock = new( Properties.Resources.icon_sandclock, new( 60, 60 ) );

		// Check if the warning for empty pipeline and empty encoding is enabled
		if( string.IsNullOrEmpty( this.textBoxPipe.Text ) && this.warnOnEmptyPipeToolStripMenuItem.Checked )
		{
			// Prepare the warning message
			var m = $"No encryption pipe is set, do you want to {this.GetEncoding().ToString()} encode only?";

			// If neither pipe nor zip nor encoding is set, customize the warning message
			if( this.GetEncoding() == EncodingType.None && this.GetZip() == ZipType.None )
				m = "Neither pipe, nor zip, nor encoding is set, encrypt will transform nothing.";

			// Display the warning message box
			if( MessageBox.Show( this, m, "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.Cancel )
			{
				return; // User clicked Cancel, abort the encryption process
			}
		}

		var pipeAlgos = CipherEnumExtensions.ParsePipeText( this.textBoxPipe.Text );
		this.cPipe = new MatrixPipe( pipeAlgos, blockSize: 8, encodeType: this.GetEncoding(), zType: this.GetZip(), kHash: this.GetHash(), cipherMode2: this.GetCipherMode2() );
		await this.groupBoxFiles.pictureBoxRunningPipe.SetImageTagVisibleAsync( this.cPipe.GenerateEncryptPipeImage(), "", true );
		DateTime start = DateTime.Now;

		// start with text encryption
		if( !string.IsNullOrEmpty( this.tabControlWithHexSrc.AsciiText ) )
		{
			this.tabControlWithHexDest.EncoderType = EncodingType.None;
			this.tabControlWithHexDest.AsciiText = string.Empty;

			Cursor.Current = new( iconSandClock.Handle );

			await this.SetInfoMessageAsync( "Starting encryption plain text", duration: -1 );

			try
			{
				await this.statusLabelSource.SetTextAsync( $"source chars: {this.tabControlWithHexSrc.AsciiText.Length}" );
				if( this.menuEncNone.Checked && ( pipeAlgos.Length > 0 || this.GetZip() != ZipType.None ) )
				{
					await this.SetEncodingAsync( this.menuEncBase64, null );
				}

				string encryptedText = this.cPipe.EncryptTextGoRounds( this.tabControlWithHexSrc.AsciiText, pass: this.textBoxKey.Text, hash: this.textBoxHash.Text, encodeType: this.GetEncoding(), zType: this.GetZip(), kHash: this.GetHash(), cipherMode2: this.GetCipherMode2() );
				this.tabControlWithHexDest.EncoderType = this.GetEncoding();
				this.tabControlWithHexDest.AsciiText = encryptedText;

				await this.statusLabelDestination.SetTextAsync( $"destination chars: {this.tabControlWithHexDest.AsciiText.Length}" );

				await this.SetInfoMessageAsync( "Encryption finished", duration: 5000 );
			}
			catch ( Exception ex )
			{
				Area23Log.LogOriginMsgEx( nameof( EncryptForm ), nameof( this.Decrypt_Click ), ex, 2 );
				this.SetInfoMessage( ex.GetType().Name + ": " + ex.Message, ToolTipIcon.Error, 4000 );
			}
			finally
			{
				Cursor.Current = this.DefaultCursor;
			}
		}

		if( !string.IsNullOrEmpty( this.groupBoxFiles.labelFileIn.Text ) &&
			!this.groupBoxFiles.labelFileIn.Text.StartsWith( "[" ) ) // picture symbols
		{
			string fileName = this.FileMatches();

			if( string.IsNullOrEmpty( fileName ) )
			{
				if( string.IsNullOrEmpty( this.tabControlWithHexSrc.AsciiText ) )
				{
					await this.SetInfoMessageAsync( "No file found to encrypt", ToolTipIcon.Warning, 6000 );
					await this.statusLabelSource.SetTextAsync( "No file found to encrypt" );
				}

				return;
			}

			if( this.warnOnDoubleZippingToolStripMenuItem.Checked
				&& Path.GetExtension( fileName ).IsCompressedFile()
				&& this.GetZip() != ZipType.None )
			{
				if( MessageBox.Show( this, "Zip an already compressed file twice?", "Double zip warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) == DialogResult.No )
				{
					return; // User clicked No, abort the encryption process
				}
			}

			await this.SetInfoMessageAsync( "Starting encryption for file " + this.groupBoxFiles.labelFileIn.Text, duration: -1 );
			Cursor.Current = new( iconSandClock.Handle );

			try
			{
				byte[] fileBytes = await File.ReadAllBytesAsync( fileName );
				byte[] encodedBytes = this.cPipe.EncryptEncodeBytes( fileBytes, pass: this.textBoxKey.Text, hash: this.textBoxHash.Text, encodeType: this.GetEncoding(), zType: this.GetZip(), kHash: this.GetHash(), this.GetCipherMode2() );
				string pipeString = string.IsNullOrEmpty( this.cPipe.PipeString ) ? "" : "." + this.cPipe.PipeString;
				string outFilePath = fileName + KeyHash_Extensions.GetExtension( this.GetHash() ) + ZipTypeExtensions.GetZipTypeExtension( this.GetZip() ) + pipeString + EncodingTypesExtensions.GetEnCodingExtension( this.GetEncoding() );

				Cursor.Current = new( iconSandClock.Handle );
				await this.statusLabelMsg.SetTextAsync( "encryption time: " + DateTime.Now.Subtract( start ).ToString() );

				await this.SetInfoMessageAsync( "Starting verificaton", duration: -1 );

				if( this.menuFileSettingsItemAutomaticallySaveToTemp.Checked ? this.SaveBytesNoDialog( encodedBytes, ref outFilePath ) : this.SaveBytesDialog( encodedBytes, ref outFilePath ) )
				{
					string outFileName = Path.GetFileName( outFilePath );

					bool verify = true;
					if( this.sha512ToolStripMenuItem.Checked )
					{
						verify = await this.VerifyEncryptedFileShaAsync( fileName, outFilePath, this.textBoxKey.Text, this.textBoxHash.Text, this.cPipe );
					}

					if( this.bytesOfFileToolStripMenuItem.Checked )
					{
						verify &= await this.VerifyEncryptedFileBytesAsync( fileName, outFilePath, this.textBoxKey.Text, this.textBoxHash.Text, this.cPipe );
					}

					if( !verify )
					{
						await this.SetInfoMessageAsync( "Encryption couldn't be verified", ToolTipIcon.Warning, -1 );
						await this.PlaySoundFromResourcesAsync( "sound_hammer" );
						await this.groupBoxFiles.pictureBoxFileOut.SetImageTagVisibleAsync( Properties.Resources.file_encrypted_broken, "{" + outFilePath + "}", true );
					}
					else
					{
						await this.SetInfoMessageAsync( "Encryption verified", duration: -1 );
						await this.groupBoxFiles.pictureBoxFileOut.SetImageTagVisibleAsync( Helper.ExtensionMethods.GetImageThumbnailFromFile( outFilePath ), "{" + outFilePath + "}", true );
					}

					await this.groupBoxFiles.labelOutputFile.SetTextVisibleAsync( outFileName, true );

					HashFiles.Add( outFilePath );

					Cursor.Current = this.DefaultCursor;
				}
				else
				{
					await this.SetInfoMessageAsync( "Saving file canceled by user", ToolTipIcon.Warning, 3000 );
				}
			}
			catch ( Exception ex )
			{
				await this.SetInfoMessageAsync( ex.GetType().Name + ": " + ex.Message, ToolTipIcon.Error, 5000 );
			}

			Cursor.Current = this.DefaultCursor;
		}

		await this.statusLabelMsg.SetTextAsync( "total time: " + DateTime.Now.Subtract( start ).ToString() );
	}

	/// <summary>
	///     File matches.
	/// </summary>
	/// <returns></returns>
	public string FileMatches()
	{
		foreach ( string file in HashFiles )
		{
			if( !string.IsNullOrEmpty( file ) && // file references
				File.Exists( file ) && // pointed file has to exist
				( this.groupBoxFiles.labelFileIn != null ) &&
				( Path.GetFileName( file ) == this.groupBoxFiles.labelFileIn.Text ) &&
				( this.groupBoxFiles.pictureBoxFileIn.Tag != null ) &&
				( this.groupBoxFiles.pictureBoxFileIn.Tag.ToString() == file ) )
			{
				return file;
			}
		}

		return string.Empty;
	}

	/// <summary>
	/// 	Handles the "Click" event for the button representing the decrypt function.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal async Task Decrypt_Click( object sender, EventArgs e )
	{
		if( string.IsNullOrEmpty( this.textBoxKey.Text ) )
		{
			await this.SetInfoMessageAsync( "Key is empty!", ToolTipIcon.Warning, -1 );

			return;
		}

		if( string.IsNullOrEmpty( this.textBoxHash.Text ) )
		{
			this.Hash_Click( sender, e );
		}

		DateTime start = DateTime.Now;
		using Icon iconSandClock = new( Properties.Resources.icon_sandclock, new( 60, 60 ) );
		var pipeAlgos = CipherEnumExtensions.ParsePipeText( this.textBoxPipe.Text );
		this.cPipe = new MatrixPipe( pipeAlgos, blockSize: 8, encodeType: this.GetEncoding(), zType: this.GetZip(), kHash: this.GetHash(), cipherMode2: this.GetCipherMode2() );
		await this.groupBoxFiles.pictureBoxRunningPipe.SetImageTagVisibleAsync( this.cPipe.GenerateDecryptPipeImage(), "", true );

		if( !string.IsNullOrEmpty( this.tabControlWithHexSrc.AsciiText ) )
		{
			this.tabControlWithHexDest.EncoderType = EncodingType.None;
			this.tabControlWithHexDest.AsciiText = string.Empty;

			Cursor.Current = new( iconSandClock.Handle );

			await this.SetInfoMessageAsync( "Starting decryption of cipher text", duration: -1 );

			try
			{
				await this.statusLabelSource.SetTextAsync( $"source chars: {this.tabControlWithHexSrc.AsciiText.Length}" );

				if( this.menuEncNone.Checked && ( pipeAlgos.Length > 0 || this.GetZip() != ZipType.None ) )
				{
					await this.SetEncodingAsync( this.menuEncBase64, null );
				}

				string decryptedText = this.cPipe.DecryptTextRoundsGo( this.tabControlWithHexSrc.AsciiText, pass: this.textBoxKey.Text, hash: this.textBoxHash.Text, encodeType: this.GetEncoding(), zType: this.GetZip(), kHash: this.GetHash(), cipherMode2: this.GetCipherMode2() );
				this.tabControlWithHexDest.EncoderType = EncodingType.None;
				this.tabControlWithHexDest.AsciiText = decryptedText;

				await this.SetInfoMessageAsync( "Decryption finished", duration: 6000 );

				await this.statusLabelDestination.SetTextAsync( $"destination chars: {this.tabControlWithHexDest.AsciiText.Length}" );
			}
			catch ( Exception ex )
			{
				Area23Log.LogOriginMsgEx( nameof( EncryptForm ), nameof( this.Decrypt_Click ), ex, 2 );
				this.SetInfoMessage( ex.GetType().Name + ": " + ex.Message, ToolTipIcon.Error, 4000 );
			}
			finally
			{
				Cursor.Current = this.DefaultCursor;
			}
		}

		if( !string.IsNullOrEmpty( this.groupBoxFiles.labelFileIn.Text ) &&
			!this.groupBoxFiles.labelFileIn.Text.StartsWith( "[" ) ) // picture symbols
		{
			string fileName = this.FileMatches();

			if( string.IsNullOrEmpty( fileName ) )
			{
				await this.SetInfoMessageAsync( "No file found to decrypt", ToolTipIcon.Warning, 6000 );
				await this.statusLabelSource.SetTextAsync( "No file found to decrypt" );

				return;
			}

			Cursor.Current = new( iconSandClock.Handle );
			await this.SetInfoMessageAsync( "Starting decryption file " + this.groupBoxFiles.labelFileIn.Text, duration: -1 );

			try
			{
				byte[] fileBytes = await File.ReadAllBytesAsync( fileName );
				byte[] decodedBytes = this.cPipe.DecodeDecryptBytes( fileBytes, pass: this.textBoxKey.Text, hash: this.textBoxHash.Text, encodeType: this.GetEncoding(), zType: this.GetZip(), kHash: this.GetHash(), this.GetCipherMode2() );
				string outFileDecrypt = fileName.StripCiphersInFileName();

				if( this.menuFileSettingsItemAutomaticallySaveToTemp.Checked ? this.SaveBytesNoDialog( decodedBytes, ref outFileDecrypt ) : this.SaveBytesDialog( decodedBytes, ref outFileDecrypt ) )
				{
					HashFiles.Add( outFileDecrypt );
					await this.groupBoxFiles.pictureBoxFileOut.SetImageTagVisibleAsync( Helper.ExtensionMethods.GetImageThumbnailFromFile( outFileDecrypt ), outFileDecrypt, true );
					await this.groupBoxFiles.labelOutputFile.SetTextVisibleAsync( Path.GetFileName( outFileDecrypt ), true );
					await this.SetInfoMessageAsync( "file decrypted", duration: -1 );
				}
				else
					await this.SetInfoMessageAsync( "Saving file canceled by user", ToolTipIcon.Warning, 6000 );
			}
			catch ( Exception ex )
			{
				await this.SetInfoMessageAsync( ex.GetType().Name + ": " + ex.Message, ToolTipIcon.Error, 8000 );
			}
			finally
			{
				Cursor.Current = this.DefaultCursor;
			}
		}

		await this.statusLabelMsg.SetTextAsync( "Time: " + DateTime.Now.Subtract( start ).ToString() );
	}

	/// <summary>
	/// 	Handles the "DragEnterOver" event for the form.
	/// </summary>
	/// <param name="files">The dragged files.</param>
	/// <param name="dragNDropState">The drag and drop state.</param>
	/// <param name="e">The event arguments.</param>
	public override void DragEnterOver( string[] files, Helper.DragNDropState dragNDropState, DragEventArgs e )
	{
		lock ( this._Lock )
		{
			if( dragNDropState == Helper.DragNDropState.DragEnter )
			{
				e.Effect = DragDropEffects.Copy;
			}

			if( dragNDropState != Helper.DragNDropState.DragLeave )
			{
				this.isDragMode = true;
			}

			this._dragDropEffect = e.Effect;

			if( e.Effect != DragDropEffects.None )
			{
				var str = Path.GetFileName( files[0] ) ?? files[0] ?? "";
				str = str + dragNDropState.ToString() + ": " + this._dragDropEffect.ToString();

				this.SetGBoxText( this.groupBoxFiles, str );
			}

			if( ( this.NormalCursor == null ) || ( this.NoDropCursor == null ) )
			{
				Icon fileOk = new( Properties.Resources.icon_file_working, new( 32, 32 ) );
				Icon fileNotOk = new( Properties.Resources.icon_file_warning, new( 32, 32 ) );

				this.NormalCursor = new( fileOk.Handle );
				this.NoDropCursor = new( fileNotOk.Handle );
			}

			Cursor.Current = this.isDragMode ? this.NormalCursor : this.NoDropCursor;
		}
	}

	/// <summary>
	/// 	Handles the "GroupBoxFilesAdded" event for the group box file contents.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="fileToAddArgs">The event arguments containing the file to be added.</param>
	public virtual void GroupBoxFilesAdded( object? sender, Util.Area23EventArgs<string> fileToAddArgs )
	{
		string fileToAdd = "";

		if( fileToAddArgs != null )
		{
			if( ( fileToAdd = fileToAddArgs.GenericTData.ToString() ) != null )
				this.FileAddedAction( fileToAdd );
		}
	}

	/// <summary>
	/// 	Handles the "GroupBoxFileRequired" event for the group box file contents.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	public virtual void GroupBoxFileRequired( object? sender, EventArgs e )
	{
		this.menuFileOpen_Click( sender, e );
	}

	/// <summary>
	/// 	Performs actions when a file is added.
	/// </summary>
	/// <param name="fileName">Name of the file.</param>
	internal void FileAddedAction( string fileName )
	{
		FileInfo fileInfo = new( fileName );

		if( ( fileInfo.Exists == true ) && ( fileInfo.Length > 0 ) )
		{
			this.tabControlWithHexSrc.EncoderType = EncodingType.None;
			this.tabControlWithHexSrc.AsciiText = string.Empty;

			this.tabControlWithHexDest.EncoderType = EncodingType.None;
			this.tabControlWithHexDest.AsciiText = string.Empty;

			this.SetGBoxText( this.groupBoxFiles, "Files Group Box" );
			this.groupBoxFiles.pictureBoxFileIn.Image = Helper.ExtensionMethods.GetImageThumbnailFromFile( fileName );
			this.groupBoxFiles.pictureBoxFileIn.Tag = fileName;
			this.groupBoxFiles.labelFileIn.Text = Path.GetFileName( fileName );

			this._dragDropEffect = DragDropEffects.None;
			this.isDragMode = false;

			Task.Run( () => { return IPlayable.PlaySoundFromResource( "sound_arrow" ); } );

			HashFiles = new();
			HashFiles.Add( fileName );

			if( fileInfo.Length > 1048576 )
				this.SetStatusLabelText( this.statusLabelSource, $"FileSize: {fileInfo.Length / 1048576} MB" );
			else
				if( fileInfo.Length > 2048 )
				this.SetStatusLabelText( this.statusLabelSource, $"FileSize: {fileInfo.Length / 1024} kb" );
			else
				this.SetStatusLabelText( this.statusLabelSource, $"FileSize: {fileInfo.Length} bytes" );

			if( this.menuItemCreatePipeSettingsFromFileName.Checked )
			{
				this.cPipe = new MatrixPipe( this.GetCPipeFromFileName( fileName ) );

				if( this.cPipe != null )
				{
					foreach ( ToolStripMenuItem item in this.mHashes )
						if( item.Name.Replace( "menuHash", "" ).Equals( this.cPipe.KHash.ToString(), StringComparison.CurrentCultureIgnoreCase ) ||
							item.Text.Equals( this.cPipe.KHash.ToString(), StringComparison.CurrentCultureIgnoreCase ) )
						{
							this.SetHashAsync( item, this.radioButtonListHash ).ConfigureAwait( false );

							break;
						}

					foreach ( ToolStripMenuItem item in this.menuEncodings )
						if( item.Name.Replace( "menuEnc", "" ).Equals( this.cPipe.EncodeType.ToString(), StringComparison.CurrentCultureIgnoreCase ) ||
							item.Text.Equals( this.cPipe.EncodeType.ToString(), StringComparison.CurrentCultureIgnoreCase ) )
						{
							this.SetEncodingAsync( item ).ConfigureAwait( true );

							break;
						}

					foreach ( ToolStripMenuItem item in this.menuZips )
						if( item.Name.Replace( "zmenu", "" ).Equals( this.cPipe.ZType.ToString(), StringComparison.CurrentCultureIgnoreCase ) ||
							item.Text.Equals( this.cPipe.ZType.ToString(), StringComparison.CurrentCultureIgnoreCase ) )
						{
							this.SetCompressionAsync( item ).ConfigureAwait( true );

							break;
						}

					this.textBoxPipe.Text = "";

					foreach ( CipherEnum c in this.cPipe.InPipe )
						this.textBoxPipe.Text += c.ToString() + ";";

					this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxRunningPipe, this.cPipe.GenerateEncryptPipeImage(), "", true );
				}
			}
		}
	}

	/// <summary>
	/// 	Handles the "Help" menu item click event to display help information.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal override async Task menuHelp_Click( object sender, EventArgs e )
	{
		await base.menuHelp_Click( sender, e );
	}

	/// <summary>
	/// 	Event Handler. Opens another form of Complex alvaRia APIs static usage. Form instantiated in Program.cs
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
	internal void menuMainFormComplex_Click( object? sender, EventArgs e )
	{
		if( Program.formComplex != null )
		{
			if( !Program.formComplex.Disposing )
			{
				try
				{
					Program.formComplex.Show();
					Program.formComplex.Focus();
				}
				catch ( Exception ex )
				{
					Area23Log.LogOriginMsgEx( nameof( EncryptFormExperimental ), nameof( this.menuMainFormComplex_Click ), ex, 2 );
				}
			}
		}

		try
		{
			this.Hide();
		}
		catch ( Exception ex )
		{
			Area23Log.LogOriginMsgEx( nameof( EncryptFormExperimental ), nameof( this.menuMainFormComplex_Click ), ex, 2 );
		}
	}

	/// <summary>
	/// 	Event Handler. Opens a file to visually view and process.
	/// </summary>
	/// <param name="sender">The source of the event. </param>
	/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
	internal void menuFileOpen_Click( object sender, EventArgs e )
	{
		OpenFileDialog openFileDialog = new()
		{
			Title = "Open File",
			CheckFileExists = true,
			CheckPathExists = true,
			RestoreDirectory = true
		};

		if( openFileDialog.ShowDialog() == DialogResult.OK )
		{
			if( !string.IsNullOrEmpty( openFileDialog.FileName ) && File.Exists( openFileDialog.FileName ) )
			{
				this.FileAddedAction( openFileDialog.FileName );

				return;
			}
		}

		this.SetInfoMessage( "Opening file canceled.", ToolTipIcon.Warning, 2000 );
	}

	/// <summary>
	/// 	Saves bytes to a file using a dialog.
	/// </summary>
	/// <param name="fileBytes">The bytes to be saved.</param>
	/// <param name="outFilePath">The path to save the file.</param>
	/// <returns><c>true</c> if successful; otherwise, <c>false</c>.</returns>
	internal bool SaveBytesDialog( byte[] fileBytes, ref string outFilePath )
	{
		SaveFileDialog sf = new();
		outFilePath = outFilePath ?? string.Empty;

		if( fileBytes != null && fileBytes.Length != 0 )
		{
			sf.Title = "Save File";
			sf.CheckPathExists = true;
			sf.RestoreDirectory = true;
			sf.SupportMultiDottedExtensions = true;
			sf.AddExtension = true;
			sf.FileName = Path.GetFileName( outFilePath );
			sf.DefaultExt = Path.GetExtension( outFilePath );

			if( sf.ShowDialog() != DialogResult.OK )
				return false;

			outFilePath = sf.FileName;

			try
			{
				File.WriteAllBytes( outFilePath, fileBytes );
			}
			catch ( Exception e )
			{
				Area23Log.LogOriginMsgEx( this.Name, "Exception in SaveBytesDialog for file: \"" + outFilePath + "\".\n", e, 2 );

				return false;
			}

			FileInfo fileInfo = new( outFilePath );

			if( fileInfo.Exists == true && ( fileInfo.Length > 0 ) )
			{
				if( fileInfo.Length > 1048576 )
					this.SetStatusLabelText( this.statusLabelDestination, $"FileSize: {fileInfo.Length / 1048576} MB" );
				else
					if( fileInfo.Length > 2048 )
					this.SetStatusLabelText( this.statusLabelDestination, $"FileSize: {fileInfo.Length / 1024} kb" );
				else
					this.SetStatusLabelText( this.statusLabelDestination, $"FileSize: {fileInfo.Length} bytes" );
			}

			return true;
		}

		return false;
	}

	/// <summary>
	/// 	Saves the byte array to a specified file path without displaying a SaveFileDialog.
	/// 	This method iterates through several strategies to identify a valid location for the output file:
	/// 	1. Tries the temp directory with the original file name.
	/// 	2. Tries the temp directory with the original file name prefixed by "D".
	/// 	3. If all strategies fail, it uses a random name in the temp directory.
	/// </summary>
	/// <param name="fileBytes">The byte array to save.</param>
	/// <param name="outFilePath">The path where the file should be saved; modified to the actual path used or attempted.</param>
	/// <returns>True if the file is successfully saved, false otherwise.</returns>
	internal bool SaveBytesNoDialog( byte[] fileBytes, ref string outFilePath )
	{
		bool success = false;
		int cnt = 0;
		outFilePath = outFilePath ?? string.Empty;

		if( fileBytes != null && fileBytes.Length != 0 )
		{
			while ( !success && ( cnt < 5 ) )
			{
				switch ( cnt++ )
				{
					case 0:
						// Use the temp directory with the original file name
						outFilePath = Path.Combine( Area23Log.TempDir, Path.GetFileName( outFilePath ) );

						break;
					case 1:

						// Use the temp directory with a prefixed file name
						outFilePath = Path.Combine( Area23Log.TempDir, "D" + Path.GetFileName( outFilePath ) );

						break;
					default:
						// Use a random name in the temp directory to avoid conflicts and as a fallback
						RandomName random = new();
						outFilePath = Path.Combine( Area23Log.TempDir, random.GetNewString() + Path.GetExtension( outFilePath ) );

						break;
				}

				try
				{
					File.WriteAllBytes( outFilePath, fileBytes );
					success = true; // Exit the loop on successful write
				}
				catch ( Exception e )
				{
					Area23Log.LogOriginMsgEx( this.Name, "Exception in SaveBytesDialog for file: \"" + outFilePath + "\".\n", e, 2 );

					// Continue with next strategy.
				}
			}

			if( !success && cnt > 2 )
			{
				return false; // All attempts failed
			}

			FileInfo fileInfo = new( outFilePath );

			if( fileInfo.Exists == true && ( fileInfo.Length > 0 ) )
			{
				if( fileInfo.Length > 1048576 )
					this.SetStatusLabelText( this.statusLabelDestination, $"FileSize: {fileInfo.Length / 1048576} MB" );
				else
					if( fileInfo.Length > 2048 )
					this.SetStatusLabelText( this.statusLabelDestination, $"FileSize: {fileInfo.Length / 1024} kb" );
				else
					this.SetStatusLabelText( this.statusLabelDestination, $"FileSize: {fileInfo.Length} bytes" );
			}

			return true;
		}

		return false;
	}

	/// <summary>
	/// 	Handles the "Save" menu item click event to save the adjuste file rsp. picture.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	internal void menuMainSave_Click( object sender, EventArgs e )
	{
		if( this.groupBoxFiles.pictureBoxFileOut.Visible || this.groupBoxFiles.labelOutputFile.Visible )
		{
			byte[] fileBytes = Array.Empty<byte>();
			string outFilePath = "";
			foreach ( string file in HashFiles )
			{
				if( !string.IsNullOrEmpty( file ) && // file references
					File.Exists( file ) && // pointed file has to exist
					Path.GetFileName( file ) == this.groupBoxFiles.labelOutputFile.Text )
				{
					outFilePath = file;
					fileBytes = File.ReadAllBytes( file );

					break;
				}
			}

			if( this.SaveBytesDialog( fileBytes, ref outFilePath ) )
			{
				if( HashFiles.Contains( outFilePath ) )
					HashFiles.Remove( outFilePath );

				this.groupBoxFiles.pictureBoxFileOut.Visible = false;
				this.groupBoxFiles.labelOutputFile.Visible = false;
			}
		}
	}

	/// <summary>
	/// 	Displays a non-async informational message in the UI and logs it.
	/// 	This method updates the UI with a provided message, log it to a file, and plays an accompanying sound effect based on the type of notification.
	/// </summary>
	/// <param name="message">The message to display and log.</param>
	/// <param name="toolIcon">Specifies the type of notification to determine the appropriate sound effect.</param>
	/// <param name="duration">The time in milliseconds the message is displayed before resetting.
	/// Default is 4000 ms (4 seconds). A negative duration means the message stays displayed without automatic reset.</param>
	protected internal void SetInfoMessage( string message, ToolTipIcon toolIcon = ToolTipIcon.Info, int duration = 4000 )
	{
		this.SetLabelTextVisible( this.labelInfoMessage, message, true );
		this.SetStatusLabelText( this.statusLabelMsg, message );

		switch ( toolIcon )
		{
			case ToolTipIcon.Error:
				this.SetLabelBackColor( this.labelInfoMessage, System.Drawing.ColorTranslator.FromHtml( "#bab510" ) );
				IPlayable.PlaySoundFromResource( "sound_error" );

				break;

			case ToolTipIcon.Warning:
				this.SetLabelBackColor( this.labelInfoMessage, System.Drawing.Color.LightYellow );
				IPlayable.PlaySoundFromResource( "sound_warning" );

				break;

			default:
				this.SetLabelBackColor( this.labelInfoMessage, System.Drawing.SystemColors.Info );
				IPlayable.PlaySoundFromResource( "sound_info" );

				break;
		}

		if( duration > 0 )
		{
			var setInfoMessageTimer = new System.Timers.Timer { Interval = duration };
			setInfoMessageTimer.Elapsed += ( s, en ) =>
			{
				Task.Run( () =>
				{
					this.SetLabelBackColor( this.labelInfoMessage, System.Drawing.SystemColors.Info );
					this.SetLabelTextVisible( this.labelInfoMessage, "", false );
				} );

				setInfoMessageTimer.Stop();
			};

			setInfoMessageTimer.Start();
		}
	}

	/// <summary>
	/// 	Displays an async informational message in the UI.
	/// 	This method updates the UI with a provided message and plays an accompanying sound effect based on the type of notification.
	/// </summary>
	/// <param name="message">The message to display.</param>
	/// <param name="toolIcon">Specifies the type of notification to determine the appropriate sound effect.</param>
	/// <param name="duration">The time in milliseconds the message is displayed before resetting.
	/// Default is 4000 ms (4 seconds). A negative duration means the message stays displayed without automatic reset.</param>
	protected internal async Task SetInfoMessageAsync( string message, ToolTipIcon toolIcon = ToolTipIcon.Info, int duration = 4000 )
	{
		await this.labelInfoMessage.SetTextVisibleAsync( message, true );

		switch ( toolIcon )
		{
			case ToolTipIcon.Error:
				await this.labelInfoMessage.SetBackColorAsync( ColorTranslator.FromHtml( "#bab510" ) );
				await this.PlaySoundFromResourcesAsync( "sound_error" );

				break;

			case ToolTipIcon.Warning:
				await this.labelInfoMessage.SetBackColorAsync( Color.LightYellow );
				await this.PlaySoundFromResourcesAsync( "sound_warning" );

				break;

			default:
				await this.labelInfoMessage.SetBackColorAsync( SystemColors.Info );

				if( ++Program.ProgramCount % 23 == 17 )
					await this.PlaySoundFromResourcesAsync( "sound_killer_state" );
				else
					await this.PlaySoundFromResourcesAsync( "sound_info" );

				break;
		}

		if( duration > 0 )
		{
			var setInfoMessageTimer = new System.Timers.Timer { Interval = duration };
			setInfoMessageTimer.Elapsed += ( s, en ) =>
			{
				Task.Run( async () =>
				{
					await this.labelInfoMessage.SetBackColorAsync( SystemColors.Info );
					await this.labelInfoMessage.SetTextVisibleAsync( "", false );
				} );

				setInfoMessageTimer.Stop();
			};

			setInfoMessageTimer.Start();
		}
	}

	/// <summary>
	/// 	Handles the "Random Image" menu item click event to load a random image as input file.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal void LoadImage_Click( object sender, EventArgs e )
	{
		RandomImage ri = new();

		var img = Helper.ExtensionMethods.GetImageThumbnailFromFile( ri.SaveFileName );
		this.SetPictureBoxImage( this.groupBoxFiles.pictureBoxFileIn, img, ri.SaveFileName, true );

		this.SetLabelTextVisible( this.groupBoxFiles.labelFileIn, Path.GetFileName( ri.SaveFileName ), true );
		HashFiles.Add( ri.SaveFileName );
	}

	/// <summary>
	/// 	Releases unmanaged and - optionally - managed resources.
	/// </summary>
	/// <param name="disposing"> <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources. </param>
	protected override void Dispose( bool disposing )
	{
		if( disposing && ( this.components != null ) )
		{
			this.components.Dispose();
		}

		base.Dispose( disposing );
	}

	/// <summary>
	/// 	Required method for Designer support - do not modify the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncryptFormExperimental));
        this.menuStripEncrypt = new System.Windows.Forms.MenuStrip();
        this.toolMenuMain = new System.Windows.Forms.ToolStripMenuItem();
        this.menuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
        this.menuMainSave = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.menuMainSetPipe = new System.Windows.Forms.ToolStripMenuItem();
        this.menuMainHashKey = new System.Windows.Forms.ToolStripMenuItem();
        this.menuMainHashPipe = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.menuMainEncrypt = new System.Windows.Forms.ToolStripMenuItem();
        this.menuMainDecrypt = new System.Windows.Forms.ToolStripMenuItem();
        this.menuMainDownloadImage = new System.Windows.Forms.ToolStripMenuItem();
        this.menuMainRandomText = new System.Windows.Forms.ToolStripMenuItem();
        this.menuMainReset = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.menuMainItemComplex = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCompression = new System.Windows.Forms.ToolStripMenuItem();
        this.zmenu7z = new System.Windows.Forms.ToolStripMenuItem();
        this.zmenuBZip2 = new System.Windows.Forms.ToolStripMenuItem();
        this.zmenuGZip = new System.Windows.Forms.ToolStripMenuItem();
        this.zmenuZip = new System.Windows.Forms.ToolStripMenuItem();
        this.zmenuNone = new System.Windows.Forms.ToolStripMenuItem();
        this.menuEncoding = new System.Windows.Forms.ToolStripMenuItem();
        this.menuEncNone = new System.Windows.Forms.ToolStripMenuItem();
        this.menuEncBase16 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuEncHex16 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuEncBase32 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuEncHex32 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuEncHex64 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuEncBase64 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuEncUu = new System.Windows.Forms.ToolStripMenuItem();
        this.menuEncXx = new System.Windows.Forms.ToolStripMenuItem();
        this.menuEncAscii85 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHash = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashBCrypt = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashBlake2xs = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashCShake = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashDstu7564 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashHex = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashMD5 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashOpenBSDCrypt = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashRipeMD256 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashSha1 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashSha256 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashSha384 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashSha512 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashSCrypt = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashTupleHash = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHashWhirlpool = new System.Windows.Forms.ToolStripMenuItem();
        this.cipherModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCipherModeItemCBC = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCipherModeItemCCM = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCipherModeItemCFB = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCipherModeItemCTS = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCipherModeItemEAX = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCipherModeItemECB = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCipherModeItemGOFB = new System.Windows.Forms.ToolStripMenuItem();
        this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuOptionsItemsWarnings = new System.Windows.Forms.ToolStripMenuItem();
        this.warnOnEmptyPipeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.warnOnDoubleZippingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.verifyEncryptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sha512ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.bytesOfFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuOptionsMenuFileSettings = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItemCreatePipeSettingsFromFileName = new System.Windows.Forms.ToolStripMenuItem();
        this.menuFileSettingsItemAutomaticallySaveToTemp = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSerialize = new System.Windows.Forms.ToolStripMenuItem();
        this.menuJson = new System.Windows.Forms.ToolStripMenuItem();
        this.menuXml = new System.Windows.Forms.ToolStripMenuItem();
        this.menuRaw = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
        this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
        this.menuHelpUrlFetch = new System.Windows.Forms.ToolStripMenuItem();
        this.menuOptionsMenuWindowsCharHexDecOctBin = new System.Windows.Forms.ToolStripMenuItem();
        this.menuOptionsMenuWindowsitemAbout = new System.Windows.Forms.ToolStripMenuItem();
        this.comboBoxAlgo = new System.Windows.Forms.ComboBox();
        this.enumOptionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.textBoxKey = new System.Windows.Forms.TextBox();
        this.pictureBoxKey = new System.Windows.Forms.PictureBox();
        this.pictureBoxHash = new System.Windows.Forms.PictureBox();
        this.textBoxHash = new System.Windows.Forms.TextBox();
        this.buttonSetPipeline = new System.Windows.Forms.Button();
        this.buttonReset = new System.Windows.Forms.Button();
        this.pictureBoxAddAlgo = new System.Windows.Forms.PictureBox();
        this.textBoxPipe = new System.Windows.Forms.TextBox();
        this.buttonEncrypt = new System.Windows.Forms.Button();
        this.buttonDecrypt = new System.Windows.Forms.Button();
        this.pictureBoxDelete = new System.Windows.Forms.PictureBox();
        this.comboBoxCompression = new System.Windows.Forms.ComboBox();
        this.comboBoxEncoding = new System.Windows.Forms.ComboBox();
        this.buttonRandomText = new System.Windows.Forms.Button();
        this.buttonHashPipe = new System.Windows.Forms.Button();
        this.radioButtonListHash = new EU.AlvaRia.Gui.Controls.RadioButtonList();
        this.labelInfoMessage = new System.Windows.Forms.Label();
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.statusLabelSource = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabelMsg = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabelDestination = new System.Windows.Forms.ToolStripStatusLabel();
        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.groupBoxFiles = new EU.AlvaRia.Gui.Controls.GroupBoxFiles();
        this.panelPipe = new System.Windows.Forms.Panel();
        this.panelButtonsMessage = new System.Windows.Forms.Panel();
        this.tabControlWithHexSrc = new EU.AlvaRia.Gui.Controls.TabControlWithHex();
        this.tabControlWithHexDest = new EU.AlvaRia.Gui.Controls.TabControlWithHex();
        this.comboBoxCipherModes = new System.Windows.Forms.ComboBox();
        this.menuHashOct = new System.Windows.Forms.ToolStripMenuItem();
        this.menuStripEncrypt.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.enumOptionsBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKey)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHash)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddAlgo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDelete)).BeginInit();
        this.statusStrip.SuspendLayout();
        this.panelPipe.SuspendLayout();
        this.panelButtonsMessage.SuspendLayout();
        this.SuspendLayout();
        // 
        // menuStripEncrypt
        // 
        this.menuStripEncrypt.AllowMerge = false;
        this.menuStripEncrypt.BackColor = System.Drawing.SystemColors.MenuBar;
        this.menuStripEncrypt.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.menuStripEncrypt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMenuMain,
            this.menuCompression,
            this.menuEncoding,
            this.menuHash,
            this.cipherModeToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.menuSerialize,
            this.menuHelp});
        this.menuStripEncrypt.Location = new System.Drawing.Point(0, 0);
        this.menuStripEncrypt.Name = "menuStripEncrypt";
        this.menuStripEncrypt.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
        this.menuStripEncrypt.Size = new System.Drawing.Size(1008, 24);
        this.menuStripEncrypt.TabIndex = 0;
        this.menuStripEncrypt.Text = "menuStripEncrypt";
        // 
        // toolMenuMain
        // 
        this.toolMenuMain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileOpen,
            this.menuMainSave,
            this.toolStripSeparator2,
            this.menuMainSetPipe,
            this.menuMainHashKey,
            this.menuMainHashPipe,
            this.toolStripSeparator3,
            this.menuMainEncrypt,
            this.menuMainDecrypt,
            this.menuMainDownloadImage,
            this.menuMainRandomText,
            this.menuMainReset,
            this.toolStripSeparator1,
            this.menuMainItemComplex,
            this.toolStripSeparator4,
            this.menuFileExit});
        this.toolMenuMain.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.toolMenuMain.Name = "toolMenuMain";
        this.toolMenuMain.Size = new System.Drawing.Size(51, 20);
        this.toolMenuMain.Text = "Main";
        // 
        // menuFileOpen
        // 
        this.menuFileOpen.BackColor = System.Drawing.SystemColors.Menu;
        this.menuFileOpen.Name = "menuFileOpen";
        this.menuFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
        this.menuFileOpen.Size = new System.Drawing.Size(202, 22);
        this.menuFileOpen.Text = "Open";
        this.menuFileOpen.Click += new System.EventHandler(this.menuFileOpen_Click);
        // 
        // menuMainSave
        // 
        this.menuMainSave.BackColor = System.Drawing.SystemColors.Menu;
        this.menuMainSave.Name = "menuMainSave";
        this.menuMainSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
        this.menuMainSave.Size = new System.Drawing.Size(202, 22);
        this.menuMainSave.Text = "Save";
        this.menuMainSave.Click += new System.EventHandler(this.menuMainSave_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(199, 6);
        // 
        // menuMainSetPipe
        // 
        this.menuMainSetPipe.BackColor = System.Drawing.SystemColors.Menu;
        this.menuMainSetPipe.Name = "menuMainSetPipe";
        this.menuMainSetPipe.Size = new System.Drawing.Size(202, 22);
        this.menuMainSetPipe.Text = "Set Pipe";
        this.menuMainSetPipe.Click += new System.EventHandler(this.SetPipeline_Click);
        // 
        // menuMainHashKey
        // 
        this.menuMainHashKey.BackColor = System.Drawing.SystemColors.Menu;
        this.menuMainHashKey.Name = "menuMainHashKey";
        this.menuMainHashKey.Size = new System.Drawing.Size(202, 22);
        this.menuMainHashKey.Text = "Hash Key";
        this.menuMainHashKey.Click += new System.EventHandler(this.Hash_Click);
        // 
        // menuMainHashPipe
        // 
        this.menuMainHashPipe.BackColor = System.Drawing.SystemColors.Menu;
        this.menuMainHashPipe.Name = "menuMainHashPipe";
        this.menuMainHashPipe.Size = new System.Drawing.Size(202, 22);
        this.menuMainHashPipe.Text = "Hash Pipe";
        this.menuMainHashPipe.Click += new System.EventHandler(this.Hash_Pipe_Click);
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = "toolStripSeparator3";
        this.toolStripSeparator3.Size = new System.Drawing.Size(199, 6);
        // 
        // menuMainEncrypt
        // 
        this.menuMainEncrypt.BackColor = System.Drawing.SystemColors.Menu;
        this.menuMainEncrypt.Name = "menuMainEncrypt";
        this.menuMainEncrypt.Size = new System.Drawing.Size(202, 22);
        this.menuMainEncrypt.Text = "Encrypt";
        // 
        // menuMainDecrypt
        // 
        this.menuMainDecrypt.BackColor = System.Drawing.SystemColors.Menu;
        this.menuMainDecrypt.Name = "menuMainDecrypt";
        this.menuMainDecrypt.Size = new System.Drawing.Size(202, 22);
        this.menuMainDecrypt.Text = "Decrypt";
        // 
        // menuMainDownloadImage
        // 
        this.menuMainDownloadImage.BackColor = System.Drawing.SystemColors.Menu;
        this.menuMainDownloadImage.Name = "menuMainDownloadImage";
        this.menuMainDownloadImage.Size = new System.Drawing.Size(202, 22);
        this.menuMainDownloadImage.Text = "Ramdom Image";
        this.menuMainDownloadImage.Click += new System.EventHandler(this.LoadImage_Click);
        // 
        // menuMainRandomText
        // 
        this.menuMainRandomText.BackColor = System.Drawing.SystemColors.Menu;
        this.menuMainRandomText.Name = "menuMainRandomText";
        this.menuMainRandomText.Size = new System.Drawing.Size(202, 22);
        this.menuMainRandomText.Text = "Random Text";
        this.menuMainRandomText.Click += new System.EventHandler(this.RandomText_Click);
        // 
        // menuMainReset
        // 
        this.menuMainReset.BackColor = System.Drawing.SystemColors.Menu;
        this.menuMainReset.Name = "menuMainReset";
        this.menuMainReset.Size = new System.Drawing.Size(202, 22);
        this.menuMainReset.Text = "Reset";
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(199, 6);
        // 
        // menuMainItemComplex
        // 
        this.menuMainItemComplex.BackColor = System.Drawing.SystemColors.Menu;
        this.menuMainItemComplex.Name = "menuMainItemComplex";
        this.menuMainItemComplex.Size = new System.Drawing.Size(202, 22);
        this.menuMainItemComplex.Text = "MainForm Complex";
        // 
        // toolStripSeparator4
        // 
        this.toolStripSeparator4.Name = "toolStripSeparator4";
        this.toolStripSeparator4.Size = new System.Drawing.Size(199, 6);
        // 
        // menuFileExit
        // 
        this.menuFileExit.BackColor = System.Drawing.SystemColors.Menu;
        this.menuFileExit.Name = "menuFileExit";
        this.menuFileExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
        this.menuFileExit.Size = new System.Drawing.Size(202, 22);
        this.menuFileExit.Text = "Exit";
        this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
        // 
        // menuCompression
        // 
        this.menuCompression.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zmenu7z,
            this.zmenuBZip2,
            this.zmenuGZip,
            this.zmenuZip,
            this.zmenuNone});
        this.menuCompression.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.menuCompression.Name = "menuCompression";
        this.menuCompression.Size = new System.Drawing.Size(107, 20);
        this.menuCompression.Text = "Compression";
        // 
        // zmenu7z
        // 
        this.zmenu7z.Enabled = false;
        this.zmenu7z.Name = "zmenu7z";
        this.zmenu7z.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D7)));
        this.zmenu7z.Size = new System.Drawing.Size(169, 22);
        this.zmenu7z.Text = "7z";
        // 
        // zmenuBZip2
        // 
        this.zmenuBZip2.BackColor = System.Drawing.SystemColors.Menu;
        this.zmenuBZip2.Enabled = false;
        this.zmenuBZip2.Name = "zmenuBZip2";
        this.zmenuBZip2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
        this.zmenuBZip2.Size = new System.Drawing.Size(169, 22);
        this.zmenuBZip2.Text = "BZip2";
        // 
        // zmenuGZip
        // 
        this.zmenuGZip.BackColor = System.Drawing.SystemColors.Menu;
        this.zmenuGZip.Name = "zmenuGZip";
        this.zmenuGZip.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
        this.zmenuGZip.Size = new System.Drawing.Size(169, 22);
        this.zmenuGZip.Text = "GZip";
        // 
        // zmenuZip
        // 
        this.zmenuZip.BackColor = System.Drawing.SystemColors.Menu;
        this.zmenuZip.Name = "zmenuZip";
        this.zmenuZip.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
        this.zmenuZip.Size = new System.Drawing.Size(169, 22);
        this.zmenuZip.Text = "Zip";
        // 
        // zmenuNone
        // 
        this.zmenuNone.BackColor = System.Drawing.SystemColors.Menu;
        this.zmenuNone.Checked = true;
        this.zmenuNone.CheckState = System.Windows.Forms.CheckState.Checked;
        this.zmenuNone.Name = "zmenuNone";
        this.zmenuNone.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
        this.zmenuNone.Size = new System.Drawing.Size(169, 22);
        this.zmenuNone.Text = "None";
        // 
        // menuEncoding
        // 
        this.menuEncoding.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEncNone,
            this.menuEncBase16,
            this.menuEncHex16,
            this.menuEncBase32,
            this.menuEncHex32,
            this.menuEncHex64,
            this.menuEncBase64,
            this.menuEncUu,
            this.menuEncXx,
            this.menuEncAscii85});
        this.menuEncoding.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.menuEncoding.Name = "menuEncoding";
        this.menuEncoding.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
        this.menuEncoding.Size = new System.Drawing.Size(83, 20);
        this.menuEncoding.Text = "Encoding";
        // 
        // menuEncNone
        // 
        this.menuEncNone.BackColor = System.Drawing.SystemColors.Menu;
        this.menuEncNone.Name = "menuEncNone";
        this.menuEncNone.Size = new System.Drawing.Size(180, 22);
        this.menuEncNone.Text = "None";
        this.menuEncNone.ToolTipText = "no encoding, let it be binary as it is";
        // 
        // menuEncBase16
        // 
        this.menuEncBase16.BackColor = System.Drawing.SystemColors.Menu;
        this.menuEncBase16.Name = "menuEncBase16";
        this.menuEncBase16.Size = new System.Drawing.Size(180, 22);
        this.menuEncBase16.Text = "Base16";
        this.menuEncBase16.ToolTipText = "base16 en-/decoding";
        // 
        // menuEncHex16
        // 
        this.menuEncHex16.BackColor = System.Drawing.SystemColors.Menu;
        this.menuEncHex16.Name = "menuEncHex16";
        this.menuEncHex16.Size = new System.Drawing.Size(180, 22);
        this.menuEncHex16.Text = "Hex16";
        this.menuEncHex16.ToolTipText = "hexadecimal half byte encoding";
        // 
        // menuEncBase32
        // 
        this.menuEncBase32.BackColor = System.Drawing.SystemColors.Menu;
        this.menuEncBase32.Name = "menuEncBase32";
        this.menuEncBase32.Size = new System.Drawing.Size(180, 22);
        this.menuEncBase32.Text = "Base32";
        this.menuEncBase32.ToolTipText = "base32 en-/decoding";
        // 
        // menuEncHex32
        // 
        this.menuEncHex32.BackColor = System.Drawing.SystemColors.Menu;
        this.menuEncHex32.Name = "menuEncHex32";
        this.menuEncHex32.Size = new System.Drawing.Size(180, 22);
        this.menuEncHex32.Text = "Hex32";
        // 
        // menuEncHex64
        // 
        this.menuEncHex64.BackColor = System.Drawing.SystemColors.Menu;
        this.menuEncHex64.Name = "menuEncHex64";
        this.menuEncHex64.Size = new System.Drawing.Size(180, 22);
        this.menuEncHex64.Text = "Hex64";
        this.menuEncHex64.ToolTipText = "base64 mime en-/decoding";
        // 
        // menuEncBase64
        // 
        this.menuEncBase64.BackColor = System.Drawing.SystemColors.Menu;
        this.menuEncBase64.Checked = true;
        this.menuEncBase64.CheckState = System.Windows.Forms.CheckState.Checked;
        this.menuEncBase64.Name = "menuEncBase64";
        this.menuEncBase64.Size = new System.Drawing.Size(180, 22);
        this.menuEncBase64.Text = "Base64";
        this.menuEncBase64.ToolTipText = "base64 mime en-/decoding";
        // 
        // menuEncUu
        // 
        this.menuEncUu.BackColor = System.Drawing.SystemColors.Menu;
        this.menuEncUu.Name = "menuEncUu";
        this.menuEncUu.Size = new System.Drawing.Size(180, 22);
        this.menuEncUu.Text = "Uu";
        this.menuEncUu.ToolTipText = "unix 2 unix en-/decoding, see uuencode, uudecode";
        // 
        // menuEncXx
        // 
        this.menuEncXx.BackColor = System.Drawing.SystemColors.Menu;
        this.menuEncXx.Name = "menuEncXx";
        this.menuEncXx.Size = new System.Drawing.Size(180, 22);
        this.menuEncXx.Text = "Xx";
        // 
        // menuEncAscii85
        // 
        this.menuEncAscii85.BackColor = System.Drawing.SystemColors.Menu;
        this.menuEncAscii85.Name = "menuEncAscii85";
        this.menuEncAscii85.Size = new System.Drawing.Size(180, 22);
        this.menuEncAscii85.Text = "Ascii85";
        this.menuEncAscii85.ToolTipText = "unix 2 unix en-/decoding, see uuencode, uudecode";
        // 
        // menuHash
        // 
        this.menuHash.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHashBCrypt,
            this.menuHashBlake2xs,
            this.menuHashCShake,
            this.menuHashDstu7564,
            this.menuHashHex,
            this.menuHashMD5,
            this.menuHashOct,
            this.menuHashOpenBSDCrypt,
            this.menuHashRipeMD256,
            this.menuHashSha1,
            this.menuHashSha256,
            this.menuHashSha384,
            this.menuHashSha512,
            this.menuHashSCrypt,
            this.menuHashTupleHash,
            this.menuHashWhirlpool});
        this.menuHash.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.menuHash.Name = "menuHash";
        this.menuHash.Size = new System.Drawing.Size(51, 20);
        this.menuHash.Text = "Hash";
        // 
        // menuHashBCrypt
        // 
        this.menuHashBCrypt.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuHashBCrypt.Name = "menuHashBCrypt";
        this.menuHashBCrypt.Size = new System.Drawing.Size(180, 22);
        this.menuHashBCrypt.Text = "B-Crypt";
        // 
        // menuHashBlake2xs
        // 
        this.menuHashBlake2xs.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuHashBlake2xs.Name = "menuHashBlake2xs";
        this.menuHashBlake2xs.Size = new System.Drawing.Size(180, 22);
        this.menuHashBlake2xs.Text = "Blake2xs";
        // 
        // menuHashCShake
        // 
        this.menuHashCShake.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuHashCShake.Name = "menuHashCShake";
        this.menuHashCShake.Size = new System.Drawing.Size(180, 22);
        this.menuHashCShake.Text = "CShake";
        // 
        // menuHashDstu7564
        // 
        this.menuHashDstu7564.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuHashDstu7564.Name = "menuHashDstu7564";
        this.menuHashDstu7564.Size = new System.Drawing.Size(180, 22);
        this.menuHashDstu7564.Text = "Dstu7564";
        // 
        // menuHashHex
        // 
        this.menuHashHex.BackColor = System.Drawing.SystemColors.Menu;
        this.menuHashHex.Checked = true;
        this.menuHashHex.CheckState = System.Windows.Forms.CheckState.Checked;
        this.menuHashHex.Name = "menuHashHex";
        this.menuHashHex.Size = new System.Drawing.Size(180, 22);
        this.menuHashHex.Text = "Hex";
        // 
        // menuHashMD5
        // 
        this.menuHashMD5.BackColor = System.Drawing.SystemColors.Menu;
        this.menuHashMD5.Name = "menuHashMD5";
        this.menuHashMD5.Size = new System.Drawing.Size(180, 22);
        this.menuHashMD5.Tag = "";
        this.menuHashMD5.Text = "MD5";
        // 
        // menuHashOpenBSDCrypt
        // 
        this.menuHashOpenBSDCrypt.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuHashOpenBSDCrypt.Name = "menuHashOpenBSDCrypt";
        this.menuHashOpenBSDCrypt.Size = new System.Drawing.Size(180, 22);
        this.menuHashOpenBSDCrypt.Text = "OpenBSDCrypt";
        // 
        // menuHashRipeMD256
        // 
        this.menuHashRipeMD256.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuHashRipeMD256.Name = "menuHashRipeMD256";
        this.menuHashRipeMD256.Size = new System.Drawing.Size(180, 22);
        this.menuHashRipeMD256.Text = "RipeMD256";
        // 
        // menuHashSha1
        // 
        this.menuHashSha1.BackColor = System.Drawing.SystemColors.Menu;
        this.menuHashSha1.MergeAction = System.Windows.Forms.MergeAction.Insert;
        this.menuHashSha1.Name = "menuHashSha1";
        this.menuHashSha1.Size = new System.Drawing.Size(180, 22);
        this.menuHashSha1.Text = "Sha1";
        // 
        // menuHashSha256
        // 
        this.menuHashSha256.BackColor = System.Drawing.SystemColors.Menu;
        this.menuHashSha256.Name = "menuHashSha256";
        this.menuHashSha256.Size = new System.Drawing.Size(180, 22);
        this.menuHashSha256.Text = "Sha256";
        // 
        // menuHashSha384
        // 
        this.menuHashSha384.BackColor = System.Drawing.SystemColors.Menu;
        this.menuHashSha384.Name = "menuHashSha384";
        this.menuHashSha384.Size = new System.Drawing.Size(180, 22);
        this.menuHashSha384.Text = "Sha384";
        // 
        // menuHashSha512
        // 
        this.menuHashSha512.BackColor = System.Drawing.SystemColors.Menu;
        this.menuHashSha512.Name = "menuHashSha512";
        this.menuHashSha512.Size = new System.Drawing.Size(180, 22);
        this.menuHashSha512.Text = "Sha512";
        // 
        // menuHashSCrypt
        // 
        this.menuHashSCrypt.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuHashSCrypt.Name = "menuHashSCrypt";
        this.menuHashSCrypt.Size = new System.Drawing.Size(180, 22);
        this.menuHashSCrypt.Text = "S-Crypt";
        // 
        // menuHashTupleHash
        // 
        this.menuHashTupleHash.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuHashTupleHash.Name = "menuHashTupleHash";
        this.menuHashTupleHash.Size = new System.Drawing.Size(180, 22);
        this.menuHashTupleHash.Text = "TupleHash";
        // 
        // menuHashWhirlpool
        // 
        this.menuHashWhirlpool.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuHashWhirlpool.Name = "menuHashWhirlpool";
        this.menuHashWhirlpool.Size = new System.Drawing.Size(180, 22);
        this.menuHashWhirlpool.Text = "Whirlpool";
        // 
        // cipherModeToolStripMenuItem
        // 
        this.cipherModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCipherModeItemCBC,
            this.menuCipherModeItemCCM,
            this.menuCipherModeItemCFB,
            this.menuCipherModeItemCTS,
            this.menuCipherModeItemEAX,
            this.menuCipherModeItemECB,
            this.menuCipherModeItemGOFB});
        this.cipherModeToolStripMenuItem.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cipherModeToolStripMenuItem.Name = "cipherModeToolStripMenuItem";
        this.cipherModeToolStripMenuItem.Size = new System.Drawing.Size(99, 20);
        this.cipherModeToolStripMenuItem.Text = "CipherMode";
        // 
        // menuCipherModeItemCBC
        // 
        this.menuCipherModeItemCBC.Name = "menuCipherModeItemCBC";
        this.menuCipherModeItemCBC.Size = new System.Drawing.Size(106, 22);
        this.menuCipherModeItemCBC.Text = "CBC";
        // 
        // menuCipherModeItemCCM
        // 
        this.menuCipherModeItemCCM.Enabled = false;
        this.menuCipherModeItemCCM.Name = "menuCipherModeItemCCM";
        this.menuCipherModeItemCCM.Size = new System.Drawing.Size(106, 22);
        this.menuCipherModeItemCCM.Text = "CCM";
        // 
        // menuCipherModeItemCFB
        // 
        this.menuCipherModeItemCFB.Checked = true;
        this.menuCipherModeItemCFB.CheckState = System.Windows.Forms.CheckState.Checked;
        this.menuCipherModeItemCFB.Name = "menuCipherModeItemCFB";
        this.menuCipherModeItemCFB.Size = new System.Drawing.Size(106, 22);
        this.menuCipherModeItemCFB.Text = "CFB";
        // 
        // menuCipherModeItemCTS
        // 
        this.menuCipherModeItemCTS.Enabled = false;
        this.menuCipherModeItemCTS.Name = "menuCipherModeItemCTS";
        this.menuCipherModeItemCTS.Size = new System.Drawing.Size(106, 22);
        this.menuCipherModeItemCTS.Text = "CTS";
        // 
        // menuCipherModeItemEAX
        // 
        this.menuCipherModeItemEAX.Enabled = false;
        this.menuCipherModeItemEAX.Name = "menuCipherModeItemEAX";
        this.menuCipherModeItemEAX.Size = new System.Drawing.Size(106, 22);
        this.menuCipherModeItemEAX.Text = "EAX";
        // 
        // menuCipherModeItemECB
        // 
        this.menuCipherModeItemECB.Name = "menuCipherModeItemECB";
        this.menuCipherModeItemECB.Size = new System.Drawing.Size(106, 22);
        this.menuCipherModeItemECB.Text = "ECB";
        // 
        // menuCipherModeItemGOFB
        // 
        this.menuCipherModeItemGOFB.Enabled = false;
        this.menuCipherModeItemGOFB.Name = "menuCipherModeItemGOFB";
        this.menuCipherModeItemGOFB.Size = new System.Drawing.Size(106, 22);
        this.menuCipherModeItemGOFB.Text = "GOFB";
        // 
        // optionsToolStripMenuItem
        // 
        this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOptionsItemsWarnings,
            this.verifyEncryptionToolStripMenuItem,
            this.menuOptionsMenuFileSettings});
        this.optionsToolStripMenuItem.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
        this.optionsToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
        this.optionsToolStripMenuItem.Text = "Options";
        // 
        // menuOptionsItemsWarnings
        // 
        this.menuOptionsItemsWarnings.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuOptionsItemsWarnings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.warnOnEmptyPipeToolStripMenuItem,
            this.warnOnDoubleZippingToolStripMenuItem});
        this.menuOptionsItemsWarnings.Name = "menuOptionsItemsWarnings";
        this.menuOptionsItemsWarnings.Size = new System.Drawing.Size(210, 22);
        this.menuOptionsItemsWarnings.Text = "Warnings";
        // 
        // warnOnEmptyPipeToolStripMenuItem
        // 
        this.warnOnEmptyPipeToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlLight;
        this.warnOnEmptyPipeToolStripMenuItem.CheckOnClick = true;
        this.warnOnEmptyPipeToolStripMenuItem.Name = "warnOnEmptyPipeToolStripMenuItem";
        this.warnOnEmptyPipeToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
        this.warnOnEmptyPipeToolStripMenuItem.Text = "Warn on empty pipe";
        this.warnOnEmptyPipeToolStripMenuItem.ToolTipText = "Warn on en-/decrypting when cipher pipe is empty";
        // 
        // warnOnDoubleZippingToolStripMenuItem
        // 
        this.warnOnDoubleZippingToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlLight;
        this.warnOnDoubleZippingToolStripMenuItem.Checked = true;
        this.warnOnDoubleZippingToolStripMenuItem.CheckOnClick = true;
        this.warnOnDoubleZippingToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.warnOnDoubleZippingToolStripMenuItem.Name = "warnOnDoubleZippingToolStripMenuItem";
        this.warnOnDoubleZippingToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
        this.warnOnDoubleZippingToolStripMenuItem.Text = "Warn on double zipping";
        this.warnOnDoubleZippingToolStripMenuItem.ToolTipText = "Warn, when zipping an already zipped or strong compressed file";
        // 
        // verifyEncryptionToolStripMenuItem
        // 
        this.verifyEncryptionToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlLight;
        this.verifyEncryptionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sha512ToolStripMenuItem,
            this.bytesOfFileToolStripMenuItem});
        this.verifyEncryptionToolStripMenuItem.Name = "verifyEncryptionToolStripMenuItem";
        this.verifyEncryptionToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
        this.verifyEncryptionToolStripMenuItem.Text = "Verify Encryption";
        // 
        // sha512ToolStripMenuItem
        // 
        this.sha512ToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlLight;
        this.sha512ToolStripMenuItem.Checked = true;
        this.sha512ToolStripMenuItem.CheckOnClick = true;
        this.sha512ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.sha512ToolStripMenuItem.Name = "sha512ToolStripMenuItem";
        this.sha512ToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
        this.sha512ToolStripMenuItem.Text = "sha512 hash";
        // 
        // bytesOfFileToolStripMenuItem
        // 
        this.bytesOfFileToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlLight;
        this.bytesOfFileToolStripMenuItem.CheckOnClick = true;
        this.bytesOfFileToolStripMenuItem.Name = "bytesOfFileToolStripMenuItem";
        this.bytesOfFileToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
        this.bytesOfFileToolStripMenuItem.Text = "1/8 bytes of file";
        // 
        // menuOptionsMenuFileSettings
        // 
        this.menuOptionsMenuFileSettings.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuOptionsMenuFileSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCreatePipeSettingsFromFileName,
            this.menuFileSettingsItemAutomaticallySaveToTemp});
        this.menuOptionsMenuFileSettings.Name = "menuOptionsMenuFileSettings";
        this.menuOptionsMenuFileSettings.Size = new System.Drawing.Size(210, 22);
        this.menuOptionsMenuFileSettings.Text = "File Settings";
        // 
        // menuItemCreatePipeSettingsFromFileName
        // 
        this.menuItemCreatePipeSettingsFromFileName.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuItemCreatePipeSettingsFromFileName.CheckOnClick = true;
        this.menuItemCreatePipeSettingsFromFileName.Name = "menuItemCreatePipeSettingsFromFileName";
        this.menuItemCreatePipeSettingsFromFileName.Size = new System.Drawing.Size(346, 22);
        this.menuItemCreatePipeSettingsFromFileName.Text = "Create Pipe Settings from FileName";
        this.menuItemCreatePipeSettingsFromFileName.ToolTipText = "Creates Cipher Pipe, hash, encode and zip settings in Form from opened  fileName";
        // 
        // menuFileSettingsItemAutomaticallySaveToTemp
        // 
        this.menuFileSettingsItemAutomaticallySaveToTemp.BackColor = System.Drawing.SystemColors.ControlLight;
        this.menuFileSettingsItemAutomaticallySaveToTemp.Checked = true;
        this.menuFileSettingsItemAutomaticallySaveToTemp.CheckOnClick = true;
        this.menuFileSettingsItemAutomaticallySaveToTemp.CheckState = System.Windows.Forms.CheckState.Checked;
        this.menuFileSettingsItemAutomaticallySaveToTemp.Name = "menuFileSettingsItemAutomaticallySaveToTemp";
        this.menuFileSettingsItemAutomaticallySaveToTemp.Size = new System.Drawing.Size(346, 22);
        this.menuFileSettingsItemAutomaticallySaveToTemp.Text = "Automatically Save to Temp";
        this.menuFileSettingsItemAutomaticallySaveToTemp.ToolTipText = "Don\'t show a save file dialog, when processimg files";
        // 
        // menuSerialize
        // 
        this.menuSerialize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuJson,
            this.menuXml,
            this.menuRaw,
            this.toolStripMenuItem1});
        this.menuSerialize.Enabled = false;
        this.menuSerialize.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.menuSerialize.Name = "menuSerialize";
        this.menuSerialize.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
        this.menuSerialize.Size = new System.Drawing.Size(91, 20);
        this.menuSerialize.Text = "Serialize";
        // 
        // menuJson
        // 
        this.menuJson.BackColor = System.Drawing.SystemColors.Menu;
        this.menuJson.Enabled = false;
        this.menuJson.Name = "menuJson";
        this.menuJson.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J)));
        this.menuJson.Size = new System.Drawing.Size(161, 22);
        this.menuJson.Text = "Json";
        // 
        // menuXml
        // 
        this.menuXml.BackColor = System.Drawing.SystemColors.Menu;
        this.menuXml.Enabled = false;
        this.menuXml.Name = "menuXml";
        this.menuXml.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
        this.menuXml.Size = new System.Drawing.Size(161, 22);
        this.menuXml.Text = "Xml";
        // 
        // menuRaw
        // 
        this.menuRaw.BackColor = System.Drawing.SystemColors.Menu;
        this.menuRaw.Enabled = false;
        this.menuRaw.Name = "menuRaw";
        this.menuRaw.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
        this.menuRaw.Size = new System.Drawing.Size(161, 22);
        this.menuRaw.Text = "Raw";
        // 
        // toolStripMenuItem1
        // 
        this.toolStripMenuItem1.Name = "toolStripMenuItem1";
        this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
        this.toolStripMenuItem1.Text = "?";
        // 
        // menuHelp
        // 
        this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAbout,
            this.menuHelpHelp});
        this.menuHelp.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.menuHelp.Name = "menuHelp";
        this.menuHelp.Size = new System.Drawing.Size(27, 20);
        this.menuHelp.Text = "?";
        // 
        // menuAbout
        // 
        this.menuAbout.BackColor = System.Drawing.SystemColors.MenuBar;
        this.menuAbout.Name = "menuAbout";
        this.menuAbout.Size = new System.Drawing.Size(161, 22);
        this.menuAbout.Text = "About";
        // 
        // menuHelpHelp
        // 
        this.menuHelpHelp.BackColor = System.Drawing.SystemColors.MenuBar;
        this.menuHelpHelp.Name = "menuHelpHelp";
        this.menuHelpHelp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F3)));
        this.menuHelpHelp.Size = new System.Drawing.Size(161, 22);
        this.menuHelpHelp.Text = "Help";
        // 
        // menuHelpUrlFetch
        // 
        this.menuHelpUrlFetch.Name = "menuHelpUrlFetch";
        this.menuHelpUrlFetch.Size = new System.Drawing.Size(32, 19);
        // 
        // menuOptionsMenuWindowsCharHexDecOctBin
        // 
        this.menuOptionsMenuWindowsCharHexDecOctBin.Name = "menuOptionsMenuWindowsCharHexDecOctBin";
        this.menuOptionsMenuWindowsCharHexDecOctBin.Size = new System.Drawing.Size(32, 19);
        // 
        // menuOptionsMenuWindowsitemAbout
        // 
        this.menuOptionsMenuWindowsitemAbout.Name = "menuOptionsMenuWindowsitemAbout";
        this.menuOptionsMenuWindowsitemAbout.Size = new System.Drawing.Size(32, 19);
        // 
        // comboBoxAlgo
        // 
        this.comboBoxAlgo.BackColor = System.Drawing.SystemColors.Control;
        this.comboBoxAlgo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxAlgo.DropDownWidth = 160;
        this.comboBoxAlgo.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxAlgo.FormattingEnabled = true;
        this.comboBoxAlgo.Location = new System.Drawing.Point(102, 4);
        this.comboBoxAlgo.Margin = new System.Windows.Forms.Padding(1);
        this.comboBoxAlgo.MaxDropDownItems = 32;
        this.comboBoxAlgo.Name = "comboBoxAlgo";
        this.comboBoxAlgo.Size = new System.Drawing.Size(120, 23);
        this.comboBoxAlgo.TabIndex = 12;
        // 
        // textBoxKey
        // 
        this.textBoxKey.BackColor = System.Drawing.SystemColors.ControlLightLight;
        this.textBoxKey.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxKey.Location = new System.Drawing.Point(48, 28);
        this.textBoxKey.Margin = new System.Windows.Forms.Padding(1);
        this.textBoxKey.Name = "textBoxKey";
        this.textBoxKey.Size = new System.Drawing.Size(688, 23);
        this.textBoxKey.TabIndex = 4;
        this.textBoxKey.Text = "ftp@ftp.cdrom.com";
        this.textBoxKey.TextChanged += new System.EventHandler(this.textBoxKey_TextChanged);
        // 
        // pictureBoxKey
        // 
        this.pictureBoxKey.BackColor = System.Drawing.SystemColors.Control;
        this.pictureBoxKey.Image = global::EU.AlvaRia.Gui.Properties.Resources.key_ring;
        this.pictureBoxKey.Location = new System.Drawing.Point(8, 27);
        this.pictureBoxKey.Margin = new System.Windows.Forms.Padding(1);
        this.pictureBoxKey.Name = "pictureBoxKey";
        this.pictureBoxKey.Size = new System.Drawing.Size(30, 30);
        this.pictureBoxKey.TabIndex = 3;
        this.pictureBoxKey.TabStop = false;
        this.pictureBoxKey.Click += new System.EventHandler(this.pictureBoxKey_Click);
        // 
        // pictureBoxHash
        // 
        this.pictureBoxHash.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.pictureBoxHash.BackColor = System.Drawing.SystemColors.Control;
        this.pictureBoxHash.Image = global::EU.AlvaRia.Gui.Properties.Resources.a_hash1;
        this.pictureBoxHash.Location = new System.Drawing.Point(8, 104);
        this.pictureBoxHash.Margin = new System.Windows.Forms.Padding(1);
        this.pictureBoxHash.Name = "pictureBoxHash";
        this.pictureBoxHash.Size = new System.Drawing.Size(32, 30);
        this.pictureBoxHash.TabIndex = 8;
        this.pictureBoxHash.TabStop = false;
        this.pictureBoxHash.Click += new System.EventHandler(this.Hash_Click);
        // 
        // textBoxHash
        // 
        this.textBoxHash.BackColor = System.Drawing.SystemColors.Control;
        this.textBoxHash.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxHash.Location = new System.Drawing.Point(48, 105);
        this.textBoxHash.Margin = new System.Windows.Forms.Padding(1);
        this.textBoxHash.Name = "textBoxHash";
        this.textBoxHash.ReadOnly = true;
        this.textBoxHash.Size = new System.Drawing.Size(789, 22);
        this.textBoxHash.TabIndex = 9;
        // 
        // buttonSetPipeline
        // 
        this.buttonSetPipeline.BackColor = System.Drawing.SystemColors.Control;
        this.buttonSetPipeline.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonSetPipeline.Location = new System.Drawing.Point(751, 28);
        this.buttonSetPipeline.Margin = new System.Windows.Forms.Padding(1);
        this.buttonSetPipeline.Name = "buttonSetPipeline";
        this.buttonSetPipeline.Size = new System.Drawing.Size(120, 27);
        this.buttonSetPipeline.TabIndex = 5;
        this.buttonSetPipeline.Text = "Set Pipeline";
        this.buttonSetPipeline.UseVisualStyleBackColor = false;
        this.buttonSetPipeline.Click += new System.EventHandler(this.SetPipeline_Click);
        // 
        // buttonReset
        // 
        this.buttonReset.BackColor = System.Drawing.SystemColors.Control;
        this.buttonReset.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonReset.Location = new System.Drawing.Point(874, 4);
        this.buttonReset.Margin = new System.Windows.Forms.Padding(1);
        this.buttonReset.Name = "buttonReset";
        this.buttonReset.Size = new System.Drawing.Size(120, 27);
        this.buttonReset.TabIndex = 25;
        this.buttonReset.Text = "Reset Form";
        this.buttonReset.UseVisualStyleBackColor = false;
        // 
        // pictureBoxAddAlgo
        // 
        this.pictureBoxAddAlgo.BackColor = System.Drawing.SystemColors.ControlLight;
        this.pictureBoxAddAlgo.Image = global::EU.AlvaRia.Gui.Properties.Resources.AddAesArrowHover;
        this.pictureBoxAddAlgo.Location = new System.Drawing.Point(223, 2);
        this.pictureBoxAddAlgo.Margin = new System.Windows.Forms.Padding(1);
        this.pictureBoxAddAlgo.Name = "pictureBoxAddAlgo";
        this.pictureBoxAddAlgo.Size = new System.Drawing.Size(32, 27);
        this.pictureBoxAddAlgo.TabIndex = 13;
        this.pictureBoxAddAlgo.TabStop = false;
        this.pictureBoxAddAlgo.Click += new System.EventHandler(this.pictureBoxAddAlgo_Click);
        // 
        // textBoxPipe
        // 
        this.textBoxPipe.BackColor = System.Drawing.SystemColors.ControlLightLight;
        this.textBoxPipe.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxPipe.Location = new System.Drawing.Point(257, 4);
        this.textBoxPipe.Margin = new System.Windows.Forms.Padding(1);
        this.textBoxPipe.MaxLength = 8192;
        this.textBoxPipe.Name = "textBoxPipe";
        this.textBoxPipe.ReadOnly = true;
        this.textBoxPipe.Size = new System.Drawing.Size(578, 23);
        this.textBoxPipe.TabIndex = 14;
        // 
        // buttonEncrypt
        // 
        this.buttonEncrypt.BackColor = System.Drawing.SystemColors.Control;
        this.buttonEncrypt.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonEncrypt.Location = new System.Drawing.Point(4, 4);
        this.buttonEncrypt.Margin = new System.Windows.Forms.Padding(1);
        this.buttonEncrypt.Name = "buttonEncrypt";
        this.buttonEncrypt.Size = new System.Drawing.Size(120, 27);
        this.buttonEncrypt.TabIndex = 21;
        this.buttonEncrypt.Text = "Encrypt";
        this.buttonEncrypt.UseVisualStyleBackColor = false;
        // 
        // buttonDecrypt
        // 
        this.buttonDecrypt.BackColor = System.Drawing.SystemColors.Control;
        this.buttonDecrypt.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonDecrypt.Location = new System.Drawing.Point(135, 4);
        this.buttonDecrypt.Margin = new System.Windows.Forms.Padding(1);
        this.buttonDecrypt.Name = "buttonDecrypt";
        this.buttonDecrypt.Size = new System.Drawing.Size(120, 27);
        this.buttonDecrypt.TabIndex = 22;
        this.buttonDecrypt.Text = "Decrypt";
        this.buttonDecrypt.UseVisualStyleBackColor = false;
        // 
        // pictureBoxDelete
        // 
        this.pictureBoxDelete.BackColor = System.Drawing.SystemColors.Control;
        this.pictureBoxDelete.Image = global::EU.AlvaRia.Gui.Properties.Resources.image_delete;
        this.pictureBoxDelete.Location = new System.Drawing.Point(842, 2);
        this.pictureBoxDelete.Margin = new System.Windows.Forms.Padding(1);
        this.pictureBoxDelete.Name = "pictureBoxDelete";
        this.pictureBoxDelete.Size = new System.Drawing.Size(27, 27);
        this.pictureBoxDelete.TabIndex = 15;
        this.pictureBoxDelete.TabStop = false;
        this.pictureBoxDelete.Click += new System.EventHandler(this.pictureBoxDelete_Click);
        // 
        // comboBoxCompression
        // 
        this.comboBoxCompression.BackColor = System.Drawing.SystemColors.Control;
        this.comboBoxCompression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxCompression.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxCompression.FormattingEnabled = true;
        this.comboBoxCompression.Items.AddRange(new object[] {
            "None",
            "BZip2",
            "GZip",
            "Zip"});
        this.comboBoxCompression.Location = new System.Drawing.Point(6, 4);
        this.comboBoxCompression.Margin = new System.Windows.Forms.Padding(1);
        this.comboBoxCompression.MaxDropDownItems = 32;
        this.comboBoxCompression.Name = "comboBoxCompression";
        this.comboBoxCompression.Size = new System.Drawing.Size(94, 23);
        this.comboBoxCompression.TabIndex = 11;
        // 
        // comboBoxEncoding
        // 
        this.comboBoxEncoding.BackColor = System.Drawing.SystemColors.Control;
        this.comboBoxEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxEncoding.DropDownWidth = 144;
        this.comboBoxEncoding.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxEncoding.FormattingEnabled = true;
        this.comboBoxEncoding.Items.AddRange(new object[] {
            "None",
            "Base16",
            "Hex16",
            "Base32",
            "Hex32",
            "Base64",
            "Uu",
            "Xx"});
        this.comboBoxEncoding.Location = new System.Drawing.Point(874, 4);
        this.comboBoxEncoding.Margin = new System.Windows.Forms.Padding(1);
        this.comboBoxEncoding.MaxDropDownItems = 32;
        this.comboBoxEncoding.Name = "comboBoxEncoding";
        this.comboBoxEncoding.Size = new System.Drawing.Size(120, 23);
        this.comboBoxEncoding.TabIndex = 16;
        // 
        // buttonRandomText
        // 
        this.buttonRandomText.BackColor = System.Drawing.SystemColors.Control;
        this.buttonRandomText.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonRandomText.Location = new System.Drawing.Point(372, 4);
        this.buttonRandomText.Margin = new System.Windows.Forms.Padding(1);
        this.buttonRandomText.Name = "buttonRandomText";
        this.buttonRandomText.Size = new System.Drawing.Size(120, 27);
        this.buttonRandomText.TabIndex = 23;
        this.buttonRandomText.Text = "Random Text";
        this.buttonRandomText.UseVisualStyleBackColor = false;
        this.buttonRandomText.Click += new System.EventHandler(this.RandomText_Click);
        // 
        // buttonHashPipe
        // 
        this.buttonHashPipe.BackColor = System.Drawing.SystemColors.Control;
        this.buttonHashPipe.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonHashPipe.Location = new System.Drawing.Point(876, 28);
        this.buttonHashPipe.Margin = new System.Windows.Forms.Padding(1);
        this.buttonHashPipe.Name = "buttonHashPipe";
        this.buttonHashPipe.Size = new System.Drawing.Size(120, 27);
        this.buttonHashPipe.TabIndex = 6;
        this.buttonHashPipe.Text = "Hash Pipe";
        this.buttonHashPipe.UseVisualStyleBackColor = false;
        this.buttonHashPipe.Click += new System.EventHandler(this.Hash_Pipe_Click);
        // 
        // radioButtonListHash
        // 
        this.radioButtonListHash.BackColor = System.Drawing.SystemColors.Control;
        this.radioButtonListHash.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.radioButtonListHash.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radioButtonListHash.FormattingEnabled = true;
        this.radioButtonListHash.HorizontalExtent = 1;
        this.radioButtonListHash.Items.AddRange(new object[] {
            "BCrypt",
            "Blake2xs",
            "CShake",
            "Dstu7564",
            "Hex",
            "MD5",
            "Oct",
            "OpenBSDCrypt",
            "RipeMD256",
            "SCrypt",
            "Sha1",
            "Sha256",
            "Sha384",
            "Sha512",
            "TupleHash",
            "Whirlpool"});
        this.radioButtonListHash.Location = new System.Drawing.Point(8, 64);
        this.radioButtonListHash.Margin = new System.Windows.Forms.Padding(1);
        this.radioButtonListHash.MultiColumn = true;
        this.radioButtonListHash.Name = "radioButtonListHash";
        this.radioButtonListHash.Size = new System.Drawing.Size(988, 34);
        this.radioButtonListHash.Sorted = true;
        this.radioButtonListHash.TabIndex = 7;
        // 
        // labelInfoMessage
        // 
        this.labelInfoMessage.BackColor = System.Drawing.SystemColors.Info;
        this.labelInfoMessage.Font = new System.Drawing.Font("Lucida Fax", 9.25F);
        this.labelInfoMessage.ForeColor = System.Drawing.SystemColors.InfoText;
        this.labelInfoMessage.Location = new System.Drawing.Point(516, 4);
        this.labelInfoMessage.Margin = new System.Windows.Forms.Padding(1);
        this.labelInfoMessage.Name = "labelInfoMessage";
        this.labelInfoMessage.Size = new System.Drawing.Size(343, 27);
        this.labelInfoMessage.TabIndex = 24;
        this.labelInfoMessage.Text = "Info Message";
        this.labelInfoMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // statusStrip
        // 
        this.statusStrip.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabelSource,
            this.statusLabelMsg,
            this.statusLabelDestination});
        this.statusStrip.Location = new System.Drawing.Point(0, 707);
        this.statusStrip.Name = "statusStrip";
        this.statusStrip.Size = new System.Drawing.Size(1008, 22);
        this.statusStrip.TabIndex = 44;
        this.statusStrip.Text = "statusStrip";
        // 
        // statusLabelSource
        // 
        this.statusLabelSource.AutoSize = false;
        this.statusLabelSource.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusLabelSource.Name = "statusLabelSource";
        this.statusLabelSource.Size = new System.Drawing.Size(216, 17);
        this.statusLabelSource.Text = "statusLabelSource";
        // 
        // statusLabelMsg
        // 
        this.statusLabelMsg.AutoSize = false;
        this.statusLabelMsg.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusLabelMsg.Name = "statusLabelMsg";
        this.statusLabelMsg.Size = new System.Drawing.Size(520, 17);
        this.statusLabelMsg.Text = "statusLabelMsg";
        // 
        // statusLabelDestination
        // 
        this.statusLabelDestination.AutoSize = false;
        this.statusLabelDestination.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusLabelDestination.Name = "statusLabelDestination";
        this.statusLabelDestination.Size = new System.Drawing.Size(216, 17);
        this.statusLabelDestination.Text = "statusLabelDestination";
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(8, 690);
        this.progressBar.Name = "progressBar";
        this.progressBar.Size = new System.Drawing.Size(988, 14);
        this.progressBar.TabIndex = 45;
        // 
        // groupBoxFiles
        // 
        this.groupBoxFiles.AllowDrop = true;
        this.groupBoxFiles.BackColor = System.Drawing.SystemColors.Control;
        this.groupBoxFiles.Font = new System.Drawing.Font("Lucida Sans Typewriter", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.groupBoxFiles.Location = new System.Drawing.Point(4, 177);
        this.groupBoxFiles.Margin = new System.Windows.Forms.Padding(1);
        this.groupBoxFiles.Name = "groupBoxFiles";
        this.groupBoxFiles.Padding = new System.Windows.Forms.Padding(1);
        this.groupBoxFiles.Size = new System.Drawing.Size(996, 156);
        this.groupBoxFiles.TabIndex = 18;
        this.groupBoxFiles.TabStop = false;
        this.groupBoxFiles.Text = "groupBoxFiles";
        // 
        // panelPipe
        // 
        this.panelPipe.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.panelPipe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panelPipe.Controls.Add(this.comboBoxAlgo);
        this.panelPipe.Controls.Add(this.pictureBoxAddAlgo);
        this.panelPipe.Controls.Add(this.textBoxPipe);
        this.panelPipe.Controls.Add(this.pictureBoxDelete);
        this.panelPipe.Controls.Add(this.comboBoxCompression);
        this.panelPipe.Controls.Add(this.comboBoxEncoding);
        this.panelPipe.Location = new System.Drawing.Point(0, 137);
        this.panelPipe.Margin = new System.Windows.Forms.Padding(2);
        this.panelPipe.Name = "panelPipe";
        this.panelPipe.Padding = new System.Windows.Forms.Padding(1);
        this.panelPipe.Size = new System.Drawing.Size(1008, 36);
        this.panelPipe.TabIndex = 10;
        // 
        // panelButtonsMessage
        // 
        this.panelButtonsMessage.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.panelButtonsMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panelButtonsMessage.Controls.Add(this.buttonDecrypt);
        this.panelButtonsMessage.Controls.Add(this.buttonReset);
        this.panelButtonsMessage.Controls.Add(this.buttonEncrypt);
        this.panelButtonsMessage.Controls.Add(this.buttonRandomText);
        this.panelButtonsMessage.Controls.Add(this.labelInfoMessage);
        this.panelButtonsMessage.Location = new System.Drawing.Point(0, 337);
        this.panelButtonsMessage.Margin = new System.Windows.Forms.Padding(2);
        this.panelButtonsMessage.Name = "panelButtonsMessage";
        this.panelButtonsMessage.Padding = new System.Windows.Forms.Padding(1);
        this.panelButtonsMessage.Size = new System.Drawing.Size(1008, 39);
        this.panelButtonsMessage.TabIndex = 20;
        // 
        // tabControlWithHexSrc
        // 
        this.tabControlWithHexSrc.BackColor = System.Drawing.SystemColors.Control;
        this.tabControlWithHexSrc.Font = new System.Drawing.Font("Lucida Sans Typewriter", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabControlWithHexSrc.Location = new System.Drawing.Point(0, 380);
        this.tabControlWithHexSrc.Margin = new System.Windows.Forms.Padding(1);
        this.tabControlWithHexSrc.Name = "tabControlWithHexSrc";
        this.tabControlWithHexSrc.Padding = new System.Windows.Forms.Padding(1);
        this.tabControlWithHexSrc.Size = new System.Drawing.Size(504, 306);
        this.tabControlWithHexSrc.TabIndex = 40;
        // 
        // tabControlWithHexDest
        // 
        this.tabControlWithHexDest.BackColor = System.Drawing.SystemColors.Control;
        this.tabControlWithHexDest.Font = new System.Drawing.Font("Lucida Console", 9F);
        this.tabControlWithHexDest.Location = new System.Drawing.Point(506, 380);
        this.tabControlWithHexDest.Margin = new System.Windows.Forms.Padding(1);
        this.tabControlWithHexDest.Name = "tabControlWithHexDest";
        this.tabControlWithHexDest.Padding = new System.Windows.Forms.Padding(1);
        this.tabControlWithHexDest.Size = new System.Drawing.Size(502, 306);
        this.tabControlWithHexDest.TabIndex = 46;
        // 
        // comboBoxCipherModes
        // 
        this.comboBoxCipherModes.BackColor = System.Drawing.SystemColors.Control;
        this.comboBoxCipherModes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxCipherModes.DropDownWidth = 144;
        this.comboBoxCipherModes.Font = new System.Drawing.Font("Lucida Sans Typewriter", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxCipherModes.FormattingEnabled = true;
        this.comboBoxCipherModes.Items.AddRange(new object[] {
            "None",
            "Base16",
            "Hex16",
            "Base32",
            "Hex32",
            "Base64",
            "Uu",
            "Xx"});
        this.comboBoxCipherModes.Location = new System.Drawing.Point(876, 105);
        this.comboBoxCipherModes.Margin = new System.Windows.Forms.Padding(1);
        this.comboBoxCipherModes.MaxDropDownItems = 32;
        this.comboBoxCipherModes.Name = "comboBoxCipherModes";
        this.comboBoxCipherModes.Size = new System.Drawing.Size(120, 23);
        this.comboBoxCipherModes.TabIndex = 47;
        // 
        // menuHashOct
        // 
        this.menuHashOct.BackColor = System.Drawing.SystemColors.Menu;
        this.menuHashOct.Name = "menuHashOct";
        this.menuHashOct.Size = new System.Drawing.Size(180, 22);
        this.menuHashOct.Tag = "";
        this.menuHashOct.Text = "Oct";
        // 
        // EncryptFormExperimental
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.ClientSize = new System.Drawing.Size(1008, 729);
        this.Controls.Add(this.comboBoxCipherModes);
        this.Controls.Add(this.tabControlWithHexDest);
        this.Controls.Add(this.tabControlWithHexSrc);
        this.Controls.Add(this.panelButtonsMessage);
        this.Controls.Add(this.panelPipe);
        this.Controls.Add(this.groupBoxFiles);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.statusStrip);
        this.Controls.Add(this.radioButtonListHash);
        this.Controls.Add(this.buttonHashPipe);
        this.Controls.Add(this.buttonSetPipeline);
        this.Controls.Add(this.textBoxHash);
        this.Controls.Add(this.pictureBoxHash);
        this.Controls.Add(this.pictureBoxKey);
        this.Controls.Add(this.textBoxKey);
        this.Controls.Add(this.menuStripEncrypt);
        this.Font = new System.Drawing.Font("Lucida Sans Unicode", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MainMenuStrip = this.menuStripEncrypt;
        this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(1024, 768);
        this.MinimizeBox = false;
        this.Name = "EncryptFormExperimental";
        this.Opacity = 0.96D;
        this.Text = "EncryptFormExperimental";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.menuFileExit_Close);
        this.menuStripEncrypt.ResumeLayout(false);
        this.menuStripEncrypt.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.enumOptionsBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKey)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHash)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddAlgo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDelete)).EndInit();
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.panelPipe.ResumeLayout(false);
        this.panelPipe.PerformLayout();
        this.panelButtonsMessage.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

#endif
