/*
 * Implements a reversible byte substitution cipher keyed by a password, and a block check
 * character over a framed message. InitAnsi must run first: it fills MixBuffer with a
 * password-driven permutation of 0 to 255, which EncrAnsi adds to each byte and DecrAnsi subtracts
 * again, position by position. Encrypted output stays within codes 32 to 255, and quote, comma and
 * caret never appear in it.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;

namespace symeTia
{
	public class symeTia
	{

		private const int ASC_QUOTE = 34;
		private const int ASC_COMMA = 44;
		private const int ASC_CIRC = 94;

		private const int REPLACE_CODE = 95;
		private const int REPLACE_QUOTE = 253;
		private const int REPLACE_COMMA = 254;
		private const int REPLACE_CIRC = 255;

		/// <summary>
		/// After InitAnsi, holds each value 0 to 255 once; index i is the shift for character
		/// position i modulo 256.
		/// </summary>
		private int[] MixBuffer;
		/// <summary>
		/// Marks permutation values already taken, so each slot receives a distinct value.
		/// </summary>
		private bool[] UsedBuffer;

		public symeTia()
		{
			MixBuffer = new int[255 + 1];
			UsedBuffer = new bool[255 + 1];
		}

		public void InitAnsi(string pw)
		{
			int Counter;
			int PCounter;
			int PCounterMax;
			int MixShift;

			PCounterMax = Strings.Len(pw);

			// An empty password leaves MixBuffer as it was, which is all zeros on a new instance.
			if (PCounterMax == 0)
			{
			}
			else
			{
				for (Counter = 0; Counter <= REPLACE_CIRC; Counter++)
				{
					UsedBuffer[Counter] = false;
				}

				MixShift = (CheckSum(pw) ^ StringSum(pw)) & REPLACE_CIRC;

				PCounter = 1;

				for (Counter = REPLACE_CIRC; Counter >= 0; Counter += -1)
				{
					MixShift = (MixShift + Strings.Asc(Strings.Mid(pw, PCounter, 1))) & REPLACE_CIRC;
					PCounter = PCounter + 1;
					if (PCounter > PCounterMax)
						PCounter = 1;

					// Linear probing: if the value is taken, try the next one, wrapping 255 to 0,
					// until a free one is found.
					while (UsedBuffer[MixShift] == true)
						MixShift = (MixShift + 1) & REPLACE_CIRC;

					MixBuffer[Counter] = MixShift;
					UsedBuffer[MixShift] = true;
				}
			}


		}

		public string EncrAnsi(string s)
		{
			byte[] B = new byte[(Strings.Len(s) + 1)];
			int n;
			string sEncr;
			int i;
			int MixCount;
			byte[] bb = System.Text.Encoding.GetEncoding("Windows-1252").GetBytes(s);

			sEncr = Strings.Space(Strings.Len(s));

			MixCount = 0;
			var loopTo = Strings.Len(s);
			for (i = 1; i <= loopTo; i++)
			{
				n = (int)Conversion.Val(bb[i - 1]);
				// Only codes 32 to 252 survive a round trip; any other byte is encrypted as
				// underscore.
				if (n < 32 | n > 252)
					n = REPLACE_CODE;

				// Maps into 221 codes, 32 to 252; for example 'A' (65) with shift 10 gives
				// (33+10)%221+32 = 75.
				n = (n - 32 + MixBuffer[MixCount]) % 221 + 32;
				if (n == ASC_QUOTE)
					n = REPLACE_QUOTE; // " --> 253
				else if (n == ASC_COMMA)
					n = REPLACE_COMMA; // , --> 254
				else if (n == ASC_CIRC)
					n = REPLACE_CIRC; // ^ --> 255

				B[i - 1] = Convert.ToByte(n);
				MixCount = (MixCount + 1) & REPLACE_CIRC;
			}

			sEncr = System.Text.Encoding.GetEncoding("Windows-1252").GetString(B, 0, Strings.Len(s));
			return sEncr;

		}

		public string DecrAnsi(string s)
		{
			int n;
			string sDecr;
			int i;
			int MixCount;
			byte[] bb = System.Text.Encoding.GetEncoding("Windows-1252").GetBytes(s);

			sDecr = Strings.Space(Strings.Len(s));

			MixCount = 0;
			var loopTo = Strings.Len(s);
			for (i = 1; i <= loopTo; i++)
			{
				n = (int)Conversion.Val(bb[i - 1]);
				if (n == REPLACE_QUOTE)
					n = ASC_QUOTE; // " <-- 253
				else if (n == REPLACE_COMMA)
					n = ASC_COMMA; // , <-- 254
				else if (n == REPLACE_CIRC)
					n = ASC_CIRC; // ^ <-- 255

				// Adding 442 (2*221) keeps the left side non-negative for shifts up to 255; 75
				// with shift 10 gives (43+442-10)%221+32 = 65.
				StringType.MidStmtStr(ref sDecr, i, 1, StringType.FromChar(Convert.ToChar((n - 32 + 442 - MixBuffer[MixCount]) % 221 + 32)));
				MixCount = (MixCount + 1) & REPLACE_CIRC;
			}
			return sDecr;
		}

		private int CheckSum(string s)
		{
			int CheckSumRet = 0;
			int i;

			var loopTo = Strings.Len(s);
			for (i = 1; i <= loopTo; i++)
			{
				CheckSumRet = CheckSumRet ^ Strings.Asc(Strings.Mid(s, i, 1));
			}
			return CheckSumRet;
		}
		private int StringSum(string s)
		{
			int i;
			int StringSumRet = 0;

			var loopTo = Strings.Len(s);
			for (i = 1; i <= loopTo; i++)
			{
				StringSumRet = StringSumRet + Strings.Asc(Strings.Mid(s, i, 1));
			}
			return StringSumRet;
		}


		public int CalcBcc(string strSendString)
		{

			int intBcc = 0;
			int intStart;
			int I;
			int n;

			// Starts after the first char 2; if there is none, InStr gives 0, so the XOR covers
			// the whole string.
			intStart = Strings.InStr(1, strSendString, Conversions.ToString(Strings.Chr(2))) + 1;
			var loopTo = Strings.Len(strSendString);
			for (I = intStart; I <= loopTo; I++)
			{
				n = (int)Conversion.Val(Strings.Asc(Strings.Mid(strSendString, I, 1)));
				intBcc = intBcc ^ n;
			}
			// Forces the high bit, so the result lies in 128 to 255 for single-byte characters.
			intBcc = intBcc | 128;
			return intBcc;
		}
	}
}
namespace symeTia
{
	[global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
	sealed class Main
	{
		public static void Demo()
		{
			var lib = new symeTia();
			// DecrAnsi and EncrAnsi depend on this key being set first.
			lib.InitAnsi("PASSWORD_PLACEHOLDER");
			string text = lib.DecrAnsi("Žs1©Qó¤YÄ2");
			text = lib.EncrAnsi("_NONE_PWD_");
		}
	}

}
