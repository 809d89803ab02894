/*
 * Writes measurement logs as a binary spreadsheet file that Excel can open, and can then offer to
 * chart them in Excel. The usual order is ExcelCreateFile (fixed header), ExcelCreateStandardEntry
 * (title block and column captions), AddNewDataColumn once per sample, then ExcelCloseFile (end
 * marker, close, optional chart). Every cell is a small record of a 4-byte header followed by
 * little-endian row and column numbers and a format index. The private writers share the
 * FileStream, the running row counter intZeile and the byte counter intSp. The counter intZeile
 * also decides the first and last data rows used for the chart range.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace _BASIC
{
	public class CExcelDatalogger
	{
		/// <summary>
		/// Highest zero-based row index for data; once intZeile reaches it, AddNewDataColumn writes
		/// nothing more.
		/// </summary>
		private const int MAX_ZEILEN = 65000 /*0xFDE8*/;
		private FileStream fs;
		/// <summary>
		/// Wraps the same stream as fs, so the 8-byte doubles it writes follow the record bytes
		/// written through fs in order.
		/// </summary>
		private BinaryWriter bw;
		private string strDateiname = "";

		/// <summary>
		/// Default passed by the three-argument ExcelCreateDouble overload.
		/// </summary>
		private byte bytAnzahlNachkommastellen = 7;
		private int intSp = 0;				//Zeigt auf Anzahl letzter beschriebener Zeichen in char-Feld
		/// <summary>
		/// Zero-based index of the last row written; each writer pre-increments it before starting
		/// a new row.
		/// </summary>
		private int intZeile = 0;
		private bool bolDateiErstellt = false;
		/// <summary>
		/// One-based spreadsheet row numbers bounding the data, used to build the chart ranges such
		/// as "B9:B108".
		/// </summary>
		private int intErsteDatenzeile = 0;
		private int intLetzteDatenzeile = 0;
		
		public CExcelDatalogger()
		{
		}

		/// <summary>
		/// Rewinds the row and byte counters but leaves the file, stream and data-row bounds
		/// untouched.
		/// </summary>
		public void Reset()
		{
			intSp=0;				//Zeigt auf Anzahl letzter beschriebener Zeichen in char-Feld
			intZeile = 0;
		}

		public bool ExcelCreateFile(string Dateiname)
		{
			strDateiname = Dateiname;
			intSp=0;				//Zeigt auf Anzahl letzter beschriebener Zeichen in char-Feld
			// FileMode.CreateNew throws if the file already exists, so callers must pass a new
			// name.
			fs = new FileStream(strDateiname, FileMode.CreateNew);
			bw = new BinaryWriter(fs);

			// The header indexes its buffer from intSp, so intSp must be 0 here, which the line
			// above ensures.
			bolDateiErstellt = ExcelCreateHeaderBOF();
			return true;
		}

		/// <summary>
		/// Writes the header block starting at the current intZeile, normally 0. Each row fills
		/// columns 0 to 3 so the row is formatted across its width.
		/// </summary>
		public bool ExcelCreateStandardEntry(string strStationsname, string strSeriennummer, string strErfassdatum, string strBeschreibung)
		{
			int t=0;

			//==============Kopfzeilen: Titel, Erfassungsdatum, Station, Seriennummer, Beschreibung=========
			ExcelCreateLabel(CGlobal.Lang.Get(5900),intZeile,0,3);		//Sensorüberwachung
			ExcelCreateBlank(intZeile,1,3);
			ExcelCreateBlank(intZeile,2,3);
			ExcelCreateBlank(intZeile,3,3);

			ExcelCreateLabel(CGlobal.Lang.Get(5901),++intZeile,0,4);	//Erfassung:
			ExcelCreateLabel(strErfassdatum,intZeile,1,2);
			ExcelCreateBlank(intZeile,2,2);
			ExcelCreateBlank(intZeile,3,2);

			ExcelCreateLabel(CGlobal.Lang.Get(5902),++intZeile,0,4);	//Station:
			ExcelCreateLabel(strStationsname,intZeile,1,2);
			ExcelCreateBlank(intZeile,2,2);
			ExcelCreateBlank(intZeile,3,2);
	

			ExcelCreateLabel(CGlobal.Lang.Get(5903),++intZeile,0,4);	//Seriennummer:
			ExcelCreateLabel(strSeriennummer,intZeile,1,2);
			ExcelCreateBlank(intZeile,2,2);
			ExcelCreateBlank(intZeile,3,2);

			ExcelCreateLabel(CGlobal.Lang.Get(5904),++intZeile,0,4);	//Beschreibung:
			ExcelCreateLabel(strBeschreibung,intZeile,1,2);
			ExcelCreateBlank(intZeile,2,2);
			ExcelCreateBlank(intZeile,3,2);

			// Skipping a row leaves row 5 empty between the header block and the data table.
			intZeile++;				//Leerzeile
			//============================================
			t=0;
			ExcelCreateLabel(CGlobal.Lang.Get(5905),++intZeile,t,3);
			ExcelCreateBlank(intZeile,++t,3);
			ExcelCreateBlank(intZeile,++t,3);
			ExcelCreateBlank(intZeile,++t,3);
			t=0;
			ExcelCreateLabel(CGlobal.Lang.Get(5907) + " (s)",++intZeile,t,4);	//Zeit
			ExcelCreateLabel(CGlobal.Lang.Get(5906),intZeile,++t,4);		//Messwert
			ExcelCreateLabel(CGlobal.Lang.Get(5908),intZeile,++t,4);		//Einheit
			ExcelCreateLabel(CGlobal.Lang.Get(5911),intZeile,++t,4);		//Block

			t=0;
			// With intZeile starting at 0, the caption row is zero-based row 7, so data begins at
			// zero-based row 8. Adding 2 converts that to the one-based row 9 that Excel ranges
			// use.
			intErsteDatenzeile = intZeile + 2;

			return true;
		}

		/// <summary>
		/// Appends one row: time in column 0, measured value in column 1, unit text in column 2,
		/// block text in column 3.
		/// </summary>
		public bool AddNewDataColumn(double dblTime, double dblMesswert, string strEinheit, string strBlock)
		{
			int t = 0;
			
			// Rows past the cap are dropped silently and still reported as success, so the file
			// stays within the row limit.
			if (intZeile >= MAX_ZEILEN)
			{
				return true;
			}

			MyFormat.CFormat Formatieren = new MyFormat.CFormat();
			ExcelCreateDouble(dblTime,++intZeile,t,0) ;
	
			ExcelCreateDouble(dblMesswert,intZeile,++t);							//Messwert
			ExcelCreateLabel(Formatieren.GetEinheit(strEinheit),intZeile,++t,2);				//Einheit
			ExcelCreateLabel(strBlock,intZeile,++t,2);							//Block

			return true;
		}

		/// <summary>
		/// Only acts if ExcelCreateFile wrote a header; otherwise returns true and leaves the
		/// stream alone.
		/// </summary>
		public bool ExcelCloseFile()
		{
			bool bolReturn = true;

			if (bolDateiErstellt)
			{
				// The EOF step also fixes intLetzteDatenzeile, so it must run before the chart
				// range is built below.
				bolReturn = ExcelCreateEOF();
				// The file is closed before the chart step, so CExcelCom can open the finished
				// file.
				bw.Close();
				fs.Close();

				//Prüfen, ob Excel installiert ist
				MyRegistry.CRegistry Registry = new MyRegistry.CRegistry();
				// Overwrites the EOF result, so the method returns false when this check fails and
				// no dialog is shown.
				bolReturn = Registry.IsExcelVersion9Installed();

				if (bolReturn == true)
				{
					//Gefunden, Excel 9.0.0 ist installiert
					DialogResult dlgResult = MessageBox.Show(CGlobal.Lang.Get(5909),CGlobal.Lang.Get(5910),
										MessageBoxButtons.YesNo,MessageBoxIcon.Question);
					if (dlgResult == DialogResult.No)
					{
						return true;
					}

				
					CExcelCom ExcelCreateDiagram = new CExcelCom();
					// For 100 samples intZeile ends at 107, so the last row is 108. The chart then
					// plots B9:B108 against A9:A108: the measured values against the times.
					ExcelCreateDiagram.CreateDiagram(strDateiname, "B" + intErsteDatenzeile.ToString() + ":B" + intLetzteDatenzeile.ToString(), "A" + intErsteDatenzeile.ToString() + ":A" + intLetzteDatenzeile.ToString());
				}
			}

			return bolReturn;
		}






		private bool ExcelCreateHeaderBOF()
		{
				char[] cHeader = new char[550];			//dimensioniert die Zeichenfolge, in der der Header gespeichert wird

				byte[] bytHeader = {
					9, 8, 6, 0, 0, 0, 16, 0, 0, 0,												//BOF
					11, 2, 12, 0, 255, 255, 255, 255, 0, 0, 0, 0, 228, 0, 0, 0,					//INDEX
					37, 2, 4, 0, 0, 0, 200, 0,													//Standard-Zeilenhöhe
					85, 0, 2, 0, 21, 0,															//Standard-Spaltenbreite
					146, 0, 66, 0, 16, 0,														//Palette mit 16 Farben
					0, 0, 0, 0,
					255, 255, 255, 0,
					51, 51, 51, 0,
					102, 102, 102, 0,
					153, 153, 153, 0,
					204, 204, 204, 0,
					221, 221, 221, 0,
					238, 238, 238, 0,
					20, 192, 139, 0,
					189, 233, 189, 0,
					51, 153, 204, 0,
					153, 204, 255, 0,
					102, 204, 102, 0,
					0, 255, 153, 0,
					153, 102, 204, 0,
					204, 153, 204, 0,
					49, 2, 13, 0, 160, 0, 0, 0, 0, 0, 6, 84, 97, 104, 111, 109, 97,				//Schriftart "Tahoma"
					49, 2, 13, 0, 160, 0, 1, 0, 0, 0, 6, 84, 97, 104, 111, 109, 97,				//Schriftart "Tahoma", fett
					30, 0, 2, 0, 1, 64,															//Zahlenformat "@"
					30, 0, 2, 0, 1, 48,															//Zahlenformat "0"
					30, 0, 4, 0, 3, 48, 46, 48,													//Zahlenformat "0.0"
					30, 0, 5, 0, 4, 48, 46, 48, 48,
					30, 0, 6, 0, 5, 48, 46, 48, 48, 48,
					30, 0, 7, 0, 6, 48, 46, 48, 48, 48, 48,
					30, 0, 8, 0, 7, 48, 46, 48, 48, 48, 48, 48,
					30, 0, 9, 0, 8, 48, 46, 48, 48, 48, 48, 48, 48,
					30, 0, 10, 0, 9, 48, 46, 48, 48, 48, 48, 48, 48, 48,
					30, 0, 11, 0, 10, 48, 46, 48, 48, 48, 48, 48, 48, 48, 48,
					30, 0, 12, 0, 11, 48, 46, 48, 48, 48, 48, 48, 48, 48, 48, 48,
					30, 0, 5, 0, 4, 48, 46, 48, 35,												//Zahlenformat "0.0#"
					67, 2, 12, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0,							//Zellenformate (XF)
					67, 2, 12, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0,
					67, 2, 12, 0, 0, 0, 1, 0, 0, 0, 193, 3, 0, 0, 0, 0,
					67, 2, 12, 0, 1, 0, 1, 0, 1, 0, 1, 4, 0, 0, 0, 0,
					67, 2, 12, 0, 1, 0, 1, 0, 1, 0, 65, 4, 0, 0, 0, 0,
					67, 2, 12, 0, 0, 1, 1, 0, 1, 0, 193, 3, 0, 0, 0, 0,
					67, 2, 12, 0, 0, 2, 1, 0, 1, 0, 193, 3, 0, 0, 0, 0,
					67, 2, 12, 0, 0, 3, 1, 0, 1, 0, 193, 3, 0, 0, 0, 0,
					67, 2, 12, 0, 0, 4, 1, 0, 1, 0, 193, 3, 0, 0, 0, 0,
					67, 2, 12, 0, 0, 5, 1, 0, 1, 0, 193, 3, 0, 0, 0, 0,
					67, 2, 12, 0, 0, 6, 1, 0, 1, 0, 193, 3, 0, 0, 0, 0,
					67, 2, 12, 0, 0, 7, 1, 0, 1, 0, 193, 3, 0, 0, 0, 0,
					67, 2, 12, 0, 0, 8, 1, 0, 1, 0, 193, 3, 0, 0, 0, 0,
					67, 2, 12, 0, 0, 9, 1, 0, 1, 0, 193, 3, 0, 0, 0, 0,
					67, 2, 12, 0, 0, 10, 1, 0, 1, 0, 193, 3, 0, 0, 0, 0,
					67, 2, 12, 0, 0, 3, 1, 0, 1, 0, 193, 3, 0, 0, 0, 0
				};

				// Copies the fixed record bytes into the char buffer and advances intSp per byte.
				// The loop below then writes exactly that many bytes.
				foreach (byte bytWert in bytHeader)
				{
					cHeader[intSp++]=(char)bytWert;
				}

				for (int i = 0; i<intSp; i++)
				{
					fs.WriteByte((byte)cHeader[i]);	//Zeichenfolge byteweise in den Datenstrom schreiben
				}

				return true;
		}

		/// <summary>
		/// Record body length is 8 bytes plus one byte per character. For the 8-character caption
		/// "Zeit (s)" the length byte is 16. Each char is written as its low 8 bits only. The
		/// length also lives in a single byte.
		/// </summary>
		private bool ExcelCreateLabel(string strLabel, int intZeile, int intSpalte, byte bytXfIndex)
		{
			char[] cLabelsatz = new char[256 + 6 + 8];		//dimensioniert die Zeichenfolge, in der der Labelsatz gespeichert wird

			short intPuffer = 0;
			short intStrLaenge = (short)strLabel.Length;
			short intIntZeile = (short)intZeile;
			short shrIntSpalte = (short)intSpalte;

			cLabelsatz[intPuffer++]=(char)4;				//Label kennzeichnet, daß ein Label-Datum verwendet wird
			cLabelsatz[intPuffer++]=(char)2;
			cLabelsatz[intPuffer++]=(char)(intStrLaenge + 8);			//Satzlänge des Records 
			cLabelsatz[intPuffer++]=(char)0;			

			//Zeilen- und Spaltennummer beginnen bei 0, z.B. A1 gleich Zeile 0
			cLabelsatz[intPuffer++]=(char)(intIntZeile & 0x00FF);			//Zeilennummer des Records
			// Numbers are stored low byte first. Row 300 is written as 44 then 1.
			cLabelsatz[intPuffer++]=(char)((intIntZeile >> 8) & 0x00FF);		//s.o.
			cLabelsatz[intPuffer++]=(char)(shrIntSpalte & 0x00FF);			//Spaltennummer
			cLabelsatz[intPuffer++]=(char)((shrIntSpalte >> 8) & 0x00FF);	//s.o.
			// Index into the cell-format list of the header; the callers pass 2, 3 or 4 for
			// labels.
			cLabelsatz[intPuffer++]=(char)bytXfIndex;					//Style-Code

			cLabelsatz[intPuffer++]=(char)0;
			cLabelsatz[intPuffer++]=(char)intStrLaenge;							//Anzahl Bytes des Strings
			cLabelsatz[intPuffer++]=(char)0;

			for (int i = 0; i < intStrLaenge; i++)
			{
				cLabelsatz[intPuffer++]=System.Convert.ToChar(strLabel.Substring(i,1));
			}

			for (int i = 0; i < intPuffer; i++)
			{
				fs.WriteByte((byte)cLabelsatz[i]);//Zeichenfolge byteweise in den Datenstrom schreiben
				intSp++;
			}

			return true;
		}

		/// <summary>
		/// Writes an empty but formatted cell, so that heading rows show their format across
		/// columns 1 to 3.
		/// </summary>
		private bool ExcelCreateBlank(int intZeile, int intSpalte, byte bytXfIndex)
		{
			char[] cBlank = new char[15];

			short intPuffer = 0;
			short intZeileBlank = (short)intZeile;
			short intSpalteBlank = (short)intSpalte;

			cBlank[intPuffer++] = (char)1;			//Blank
			cBlank[intPuffer++] = (char)2;
			// The body is 2 row bytes, 2 column bytes, the format byte and one trailing zero byte,
			// which totals 6.
			cBlank[intPuffer++] = (char)6;			//Record-Size
			cBlank[intPuffer++] = (char)0;

			cBlank[intPuffer++] = (char)(intZeileBlank & 0x00FF);	//Zeilennummer
			cBlank[intPuffer++] = (char)((intZeileBlank >> 8) & 0x00FF);

			cBlank[intPuffer++] = (char)(intSpalteBlank & 0x00FF);	//Spaltennummer
			cBlank[intPuffer++] = (char)((intSpalteBlank >> 8) & 0x00FF);

			cBlank[intPuffer++] = (char)bytXfIndex;			//Zellenformat

			cBlank[intPuffer++] = (char)0;

	
			for (int i = 0; i < intPuffer; i++)
			{
				fs.WriteByte((byte)cBlank[i]);	//Zeichenfolge byteweise in den Datenstrom schreiben
				intSp++;
			}

			return true;
		}

		private bool ExcelCreateDouble(double dblValue, int intZeile, int intSpalte)
		{
			return ExcelCreateDouble(dblValue, intZeile, intSpalte, bytAnzahlNachkommastellen);
		}

		private bool ExcelCreateDouble(double dblValue, int intZeile, int intSpalte, byte bytNachkommastellen)
		{	
			//Die Zahlen werden in der Datei gespeichert mit der
			//Syntax  Zahlartenkennungsfeld
			//	Zeilennummer
			//	Spaltennummer
			//	Zellenformat
			//folgende 8 Bytes enthalten die Zahl als Double
			char[] Zahlenzeile = new char[22];
			
			short intPuffer = 0;
			short intIntZeile = (short)intZeile;
			short shrIntSpalte = (short)intSpalte;

			Zahlenzeile[intPuffer++]=(char)3;
			Zahlenzeile[intPuffer++]=(char)2;
			// 6 bytes of row, column and format fields plus the 8-byte double make 14.
			Zahlenzeile[intPuffer++]=(char)14;		//Länge der zu schreibenden Daten
			Zahlenzeile[intPuffer++]=(char)0;
		
			Zahlenzeile[intPuffer++]=(char)(intIntZeile & 0x00FF);	//Zeilennummer der Zelle
			Zahlenzeile[intPuffer++]=(char)((intIntZeile >> 8) & 0x00FF);

			Zahlenzeile[intPuffer++]=(char)(shrIntSpalte & 0x00FF);	//Spaltennummer der Zelle
			Zahlenzeile[intPuffer++]=(char)((shrIntSpalte >> 8) & 0x00FF);

			// Fixed format index for every number cell.
			Zahlenzeile[intPuffer++]=(char)8; 	//Zellenformat 8
			Zahlenzeile[intPuffer++]=(char)0;

			for (int i = 0; i < intPuffer; i++)
			{
				fs.WriteByte((byte)Zahlenzeile[i]);	//Zeichenfolge byteweise in den Datenstrom schreiben
				intSp++;
			}

			// BinaryWriter stores the double as 8 little-endian IEEE 754 bytes, directly after the
			// 10 record bytes.
			bw.Write(dblValue);
				
			return true;
		}//DefinitionDoubleprecision

		private bool ExcelCreateEOF()
		{
			// intZeile holds the zero-based index of the last data row, so adding 1 gives its
			// one-based row number.
			intLetzteDatenzeile = intZeile + 1;
			// End-of-file record; it must be the last bytes written before the streams are closed.
			byte[] bEOF = {10, 0, 0, 0};	//mit den Bytes 0A 00 00 00 wird das Ende der Datei bestimmt

			fs.Write(bEOF,0,4);
			
			return true;
		}

	}
}
