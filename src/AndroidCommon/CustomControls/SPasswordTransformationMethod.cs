/*
 * Masks text for display: the transformation method wraps the input in a character sequence whose
 * length follows the source, while every character, sub-sequence and enumerated item it gives out
 * is a bullet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Text.Method;
using Android.Views;
using Java.Lang;

namespace AndroidCommon.CustomControls
{
	public class SPasswordTransformationMethod : PasswordTransformationMethod
	{
		public override ICharSequence GetTransformationFormatted(ICharSequence source, View view)
		{
			return new PasswordCharSequence(source);
		}

		private class PasswordCharSequence : Java.Lang.Object, ICharSequence, IEnumerable<char>
		{
			/// <summary>
			/// Read again on each Length call, so the masked length follows the source as it
			/// changes; CharAt never reads its characters.
			/// </summary>
			private readonly ICharSequence source;
			private const char DOT = '\u2022'; //'•'

			public PasswordCharSequence(ICharSequence source)
			{
				this.source = source;
			}

			public char CharAt(int index)
			{
				return DOT;
			}

			public int Length()
			{
				return source.Length();
			}

			/// <summary>
			/// Sub-sequences and enumeration return masked characters, as CharAt does.
			/// </summary>
			public ICharSequence SubSequenceFormatted(int start, int end)
			{
				return new PasswordCharSequence(source.SubSequenceFormatted(start, end));
			}

			public IEnumerator<char> GetEnumerator()
			{
				// Length is checked on every step, so the number of bullets matches the source at
				// the moment each one is produced.
				for (int i = 0; i < Length(); i++)
				{
					yield return DOT;
				}
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
	}
}
