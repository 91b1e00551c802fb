/*
 * Two nested enumerators build the support's drawing elements lazily, one element per MoveNext
 * call. BendElements reads the calculation's design value and looks up a Stahlauflager with it. It
 * then runs six builder sequences one after another (bars, ends, mesh, ties, closed stirrups,
 * dowels) and disposes each inner enumerator before it starts the next. DetailedElementEnumerator
 * copies the spacer shapes with Id 3 and Id 4 into shifted polylines. It yields their dimension
 * labels, position numbers and a diameter-and-length text, then the polylines themselves. Both
 * enumerators treat state -2 as an enumerable that may hand itself out on its creating thread, and
 * neither supports Reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using Labels;
using NumberLabels;
using Solmelix.STA;
using Solmelix.STA.Reinforcement;
using Type = Solmelix.STA.Reinforcement.Type;

namespace ReinforcementDrawing
{
	internal partial class SupportReinforcementBuilder
	{
		/// <summary>
		/// Concatenates the element sequences of the six builder methods into one sequence, all fed
		/// with the same design value and support.
		/// </summary>
		private sealed class BendElements : IEnumerable, IEnumerable<Element>, IEnumerator<Element>, IEnumerator, IDisposable
		{
			/// <summary>
			/// Holds 0 before the first MoveNext and -3 to -8 while stage 1 to 6 is being read. It
			/// holds 1 to 6 after an element from that stage has been yielded, -1 when finished,
			/// and -2 for an instance GetEnumerator may reuse.
			/// </summary>
			private int state;

			private Element currentElement;

			private int threadId;

			public SupportReinforcementBuilder owner;

			private DesignValue designValue4;

			private Stahlauflager support;

			private IEnumerator<Element> enumerator;

			[DebuggerHidden]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public BendElements(int d)
			{
				state = d;
				threadId = Thread.CurrentThread.ManagedThreadId;
			}

			[DebuggerHidden]
			[MethodImpl(MethodImplOptions.NoInlining)]
			void IDisposable.Dispose()
			{
				// The running code and the suspended code of a stage both lead to the same helper,
				// so disposing mid-stage closes the open inner enumerator. States 0, -1 and -2
				// have nothing open and fall through.
				switch (state)
				{
				case -3:
				case 1:
					DisposeStage1();
					break;
				case -4:
				case 2:
					DisposeStage2();
					break;
				case -5:
				case 3:
					DisposeStage3();
					break;
				case -6:
				case 4:
					DisposeStage4();
					break;
				case -7:
				case 5:
					DisposeStage5();
					break;
				case -8:
				case 6:
					DisposeStage6();
					break;
				}
			}

			[DebuggerHidden]
			[MethodImpl(MethodImplOptions.NoInlining)]
			bool IEnumerator.MoveNext()
			{
				// Becomes true on every normal return, so the finally block disposes the open
				// inner enumerator only when an exception escapes.
				bool result = false;
				bool result2;
				try
				{
					SupportReinforcementBuilder builder = owner;
					switch (state)
					{
					case 0:
						state = -1;
						// With no design value the sequence is empty; state is already -1, so
						// later calls also return false.
						designValue4 = builder.GetCalculation().DesignValue;
						if (designValue4 is null)
						{
							result2 = false;
							result = true;
							return result2;
						}
						// The support is looked up in a new StahlauflagerList, indexed by the
						// design value's VRdMontage; the same support is then passed to every
						// stage.
						support = new StahlauflagerList()[designValue4.VRdMontage];
						enumerator = builder.CreateBarElements(designValue4, support).GetEnumerator();
						state = -3;
						break;
					case 1:
						state = -3;
						break;
					case 2:
						state = -4;
						break;
					case 3:
						state = -5;
						break;
					case 4:
						state = -6;
						break;
					case 5:
						state = -7;
						break;
					case 6:
						state = -8;
						break;
					default:
						result2 = false;
						result = true;
						return result2;
					}
					// Loops until some stage yields an element, so an empty stage is passed over
					// within a single call instead of ending the sequence.
					while (true)
					{
						if (enumerator.MoveNext())
						{
							currentElement = enumerator.Current;
							// Turns a running code into its suspended code: -3 becomes 1 and -8
							// becomes 6. On the next call the switch above maps 1 back to -3.
							state = -state - 2;
							result2 = true;
							result = true;
							return result2;
						}
						switch (state)
						{
						// Each case closes the finished stage first, because only one inner
						// enumerator is kept, and then opens the next in fixed order. The
						// DisposeStage call sets state to -1, and the new code is assigned
						// afterwards.
						case -3:
							DisposeStage1();
							enumerator = null;
							enumerator = builder.CreateEndElements(designValue4, support).GetEnumerator();
							state = -4;
							break;
						case -4:
							DisposeStage2();
							enumerator = null;
							enumerator = builder.CreateMeshElements(designValue4, support).GetEnumerator();
							state = -5;
							break;
						case -5:
							DisposeStage3();
							enumerator = null;
							enumerator = builder.CreateTieElements(designValue4, support).GetEnumerator();
							state = -6;
							break;
						case -6:
							DisposeStage4();
							enumerator = null;
							enumerator = builder.CreateClosedStirrupElements(designValue4, support).GetEnumerator();
							state = -7;
							break;
						case -7:
							DisposeStage5();
							enumerator = null;
							enumerator = builder.CreateDowelElements(designValue4, support).GetEnumerator();
							state = -8;
							break;
						// Reached after the dowel stage (-8) runs out; the state is left at -1.
						default:
							DisposeStage6();
							enumerator = null;
							result2 = false;
							result = true;
							return result2;
						}
					}
				}
				finally
				{
					if (!result)
					{
						((IDisposable)this).Dispose();
					}
				}
			}

			/// <summary>
			/// All six helpers act alike: they mark the enumerator finished and dispose whichever
			/// inner enumerator is current.
			/// </summary>
			private void DisposeStage1()
			{
				state = -1;
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}

			private void DisposeStage2()
			{
				state = -1;
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}

			private void DisposeStage3()
			{
				state = -1;
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}

			private void DisposeStage4()
			{
				state = -1;
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}

			private void DisposeStage5()
			{
				state = -1;
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}

			private void DisposeStage6()
			{
				state = -1;
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}

			Element IEnumerator<Element>.Current
			{
				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return currentElement;
				}
			}

			[DebuggerHidden]
			[MethodImpl(MethodImplOptions.NoInlining)]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return currentElement;
				}
			}

			[DebuggerHidden]
			[MethodImpl(MethodImplOptions.NoInlining)]
			IEnumerator<Element> IEnumerable<Element>.GetEnumerator()
			{
				BendElements t;
				// Only the first call on the creating thread reuses this object. Any other call
				// gets a fresh copy that shares only owner, so the design value and support are
				// read again on its first MoveNext.
				if (state == -2 && threadId == Thread.CurrentThread.ManagedThreadId)
				{
					state = 0;
					t = this;
				}
				else
				{
					t = new BendElements(0)
					{
						owner = owner
					};
				}
				return t;
			}

			[DebuggerHidden]
			[MethodImpl(MethodImplOptions.NoInlining)]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<Element>)this).GetEnumerator();
			}
		}

		/// <summary>
		/// Draws the spacer reinforcement 1400 units to the right of its source. It handles a
		/// two-shape case (Id 3 and Id 4, states 1 to 11) and a one-shape case (Id 3 only, states
		/// 12 to 18). Both cases end at state 19.
		/// </summary>
		private sealed class DetailedElementEnumerator : IEnumerable, IEnumerable<Element>, IEnumerator<Element>, IEnumerator, IDisposable
		{
			private int state;

			private Element currentElement;

			private int threadId;

			public SupportReinforcementBuilder owner;

			private DesignValue designValue;

			/// <summary>
			/// Set on the enumerable and copied into designValue by GetEnumerator, so every
			/// enumerator it hands out reads BuegelDurchmesser from it.
			/// </summary>
			public DesignValue pendingDesignValue;

			private Element primarySource;

			private Element secondarySource;

			private Element primaryPolyline;

			private Element secondaryPolyline;

			[DebuggerHidden]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DetailedElementEnumerator(int d)
			{
				state = d;
				threadId = Thread.CurrentThread.ManagedThreadId;
			}

			/// <summary>
			/// Nothing stays open between calls, because the spacer elements are read fully within
			/// the first MoveNext.
			/// </summary>
			[DebuggerHidden]
			[MethodImpl(MethodImplOptions.NoInlining)]
			void IDisposable.Dispose()
			{
			}

			[DebuggerHidden]
			[MethodImpl(MethodImplOptions.NoInlining)]
			bool IEnumerator.MoveNext()
			{
				switch (state)
				{
				default:
					return false;
				case 0:
				{
					state = -1;
					// Bernoulli sections give an empty sequence.
					if (owner.GetSection().Systemtyp == Solmelix.STA.Types.Systemtyp.Piplatte)
					{
						return false;
					}
					primarySource = null;
					secondarySource = null;
					// If several spacer elements share an Id, the last one found wins.
					foreach (Element item2 in owner.CreateSpacerElements())
					{
						if (item2.Id == 3 && item2.ElemType == ElemType.Reinforcement)
						{
							primarySource = item2;
						}
						if (item2.Id == 4 && item2.ElemType == ElemType.Reinforcement)
						{
							secondarySource = item2;
						}
					}
					// Id 3 is required and Id 4 is optional; a missing Id 3 throws.
					if (primarySource is null)
					{
						throw new ArgumentNullException();
					}
					// Keeps each point's Y and R and the source's D, and shifts X by 1400.
					primaryPolyline = new Element(3, Type.Polyline, ElemType.Reinforcement, primarySource.D);
					foreach (Point item3 in primarySource)
					{
						primaryPolyline.Add(new Point(item3.X + 1400.0, item3.Y, item3.R));
					}
					if (secondarySource is not null)
					{
						// Placed at the sum of points 1 and 2 scaled by 0.5 and raised by 25. For
						// points (0,0) and (300,0) that gives (150,25). The text is the segment's
						// GetLength(0.1) with one decimal.
						currentElement = new TextLabel(3, (primaryPolyline[1] + primaryPolyline[2]).Scale(0.5).MoveY(25.0), (primaryPolyline[2] - primaryPolyline[1]).GetLength(0.1).ToString("n1"), System.Drawing.StringAlignment.Center);
						state = 1;
						return true;
					}
					currentElement = new TextLabel(3, (primaryPolyline[2] + primaryPolyline[3]).Scale(0.5).MoveY(25.0), (primaryPolyline[3] - primaryPolyline[2]).GetLength(0.1).ToString("n1"), System.Drawing.StringAlignment.Center);
					state = 12;
					return true;
				}
				case 1:
					state = -1;
					// The leg labels are turned by π/2 and set 25 outside the leg: to the left for
					// segment 0–1 and to the right for segment 2–3.
					currentElement = new TextLabel(3, (primaryPolyline[0] + primaryPolyline[1]).Scale(0.5).MoveX(-25.0), (primaryPolyline[1] - primaryPolyline[0]).GetLength(0.1).ToString("n1"), System.Drawing.StringAlignment.Center)
					{
						Rotation = 1.5707963267948966
					};
					state = 2;
					return true;
				case 2:
					state = -1;
					currentElement = new TextLabel(3, (primaryPolyline[2] + primaryPolyline[3]).Scale(0.5).MoveX(25.0), (primaryPolyline[2] - primaryPolyline[3]).GetLength(0.1).ToString("n1"), System.Drawing.StringAlignment.Center)
					{
						Rotation = 1.5707963267948966
					};
					state = 3;
					return true;
				case 3:
					state = -1;
					// The position number sits 75 above point 1; the next text starts 32.5 to its
					// right.
					currentElement = new NumberLabel(3, null, primaryPolyline[1].Clone().MoveY(75.0));
					state = 4;
					return true;
				case 4:
					state = -1;
					// Adds the GetLength(0.001) of the three segments and prints the total with no
					// decimals after the stirrup diameter.
					currentElement = new TextLabel(3, primaryPolyline[1].Clone().MoveY(75.0).MoveX(32.5), "Ø" + designValue.BuegelDurchmesser + "=" + ((primaryPolyline[2] - primaryPolyline[1]).GetLength(0.001) + (primaryPolyline[3] - primaryPolyline[2]).GetLength(0.001) + (primaryPolyline[1] - primaryPolyline[0]).GetLength(0.001)).ToString("n0") + "mm/m", System.Drawing.StringAlignment.Near);
					state = 5;
					return true;
				case 5:
					state = -1;
					// State 5 is only reached through the branch that found Id 4, so
					// secondarySource is not null here.
					secondaryPolyline = new Element(4, Type.Polyline, ElemType.Reinforcement, secondarySource.D);
					foreach (Point item4 in secondarySource)
					{
						// Shifts X by 1400 plus half the X distance from point 1 to point 2, and Y
						// by -100. Points 1 and 2 at X 50 and 250 add 100, giving an X shift of
						// 1500.
						secondaryPolyline.Add(new Point(item4.X + 1400.0 + 0.5 * (secondarySource[2].X - secondarySource[1].X), item4.Y - 100.0, item4.R));
					}
					// The second shape's labels mirror the first: the segment label sits 25 below,
					// and the number and text sit 75 below.
					currentElement = new TextLabel(4, (secondaryPolyline[1] + secondaryPolyline[2]).Scale(0.5).MoveY(-25.0), (secondaryPolyline[2] - secondaryPolyline[1]).GetLength(0.1).ToString("n1"), System.Drawing.StringAlignment.Center);
					state = 6;
					return true;
				case 6:
					state = -1;
					currentElement = new TextLabel(4, (secondaryPolyline[0] + secondaryPolyline[1]).Scale(0.5).MoveX(-25.0), (secondaryPolyline[1] - secondaryPolyline[0]).GetLength(0.1).ToString("n1"), System.Drawing.StringAlignment.Center)
					{
						Rotation = 1.5707963267948966
					};
					state = 7;
					return true;
				case 7:
					state = -1;
					currentElement = new TextLabel(4, (secondaryPolyline[2] + secondaryPolyline[3]).Scale(0.5).MoveX(25.0), (secondaryPolyline[2] - secondaryPolyline[3]).GetLength(0.1).ToString("n1"), System.Drawing.StringAlignment.Center)
					{
						Rotation = 1.5707963267948966
					};
					state = 8;
					return true;
				case 8:
					state = -1;
					currentElement = new NumberLabel(4, null, secondaryPolyline[1].Clone().MoveY(-75.0));
					state = 9;
					return true;
				case 9:
					state = -1;
					currentElement = new TextLabel(4, secondaryPolyline[1].Clone().MoveY(-75.0).MoveX(32.5), "Ø" + designValue.BuegelDurchmesser + "=" + ((secondaryPolyline[2] - secondaryPolyline[1]).GetLength(0.001) + (secondaryPolyline[3] - secondaryPolyline[2]).GetLength(0.001) + (secondaryPolyline[1] - secondaryPolyline[0]).GetLength(0.001)).ToString("n0") + "mm/m", System.Drawing.StringAlignment.Near);
					state = 10;
					return true;
				case 10:
					state = -1;
					// Each polyline is yielded only after all of its labels; the second shape
					// comes out before the first.
					currentElement = secondaryPolyline;
					state = 11;
					return true;
				case 11:
					state = -1;
					secondaryPolyline = null;
					currentElement = primaryPolyline;
					state = 19;
					return true;
				// The one-shape case reads five points of the primary polyline, so its source
				// needs at least five.
				case 12:
					state = -1;
					currentElement = new TextLabel(3, (primaryPolyline[1] + primaryPolyline[2]).Scale(0.5).MoveX(-25.0), (primaryPolyline[2] - primaryPolyline[1]).GetLength(0.1).ToString("n1"), System.Drawing.StringAlignment.Center)
					{
						Rotation = 1.5707963267948966
					};
					state = 13;
					return true;
				case 13:
					state = -1;
					currentElement = new TextLabel(3, (primaryPolyline[3] + primaryPolyline[4]).Scale(0.5).MoveX(25.0), (primaryPolyline[3] - primaryPolyline[4]).GetLength(0.1).ToString("n1"), System.Drawing.StringAlignment.Center)
					{
						Rotation = 1.5707963267948966
					};
					state = 14;
					return true;
				case 14:
					state = -1;
					// Dimensions the closing segment between points 1 and 4, 25 above its
					// midpoint.
					currentElement = new TextLabel(3, (primaryPolyline[1] + primaryPolyline[4]).Scale(0.5).MoveY(25.0), (primaryPolyline[1] - primaryPolyline[4]).GetLength(0.1).ToString("n1"), System.Drawing.StringAlignment.Center);
					state = 15;
					return true;
				case 15:
					state = -1;
					currentElement = new NumberLabel(3, null, primaryPolyline[4].Clone().MoveY(75.0));
					state = 16;
					return true;
				case 16:
					state = -1;
					// Position 4 is numbered here although no Id 4 shape exists. It is set 57.5 to
					// the right of position 3's number.
					currentElement = new NumberLabel(4, null, primaryPolyline[4].Clone().MoveY(75.0).MoveX(57.49999999999999));
					state = 17;
					return true;
				case 17:
					state = -1;
					// The text starts with an entry from owner.GetTranslator().GetText(19313L). It
					// adds the GetLength(0.001) of four segments, including the closing 1–4
					// segment, plus 0.026 times BuegelDurchmesser. A diameter of 10 adds 0.26
					// before rounding to a whole number.
					currentElement = new TextLabel(3, primaryPolyline[4].Clone().MoveY(75.0).MoveX(90.0), owner.GetTranslator().GetText(19313L) + "Ø" + designValue.BuegelDurchmesser + "=" + ((primaryPolyline[3] - primaryPolyline[2]).GetLength(0.001) + (primaryPolyline[4] - primaryPolyline[3]).GetLength(0.001) + (primaryPolyline[2] - primaryPolyline[1]).GetLength(0.001) + (primaryPolyline[4] - primaryPolyline[1]).GetLength(0.001) + 0.026000000000000002 * designValue.BuegelDurchmesser).ToString("n0") + "mm/m", System.Drawing.StringAlignment.Near);
					state = 18;
					return true;
				case 18:
					state = -1;
					currentElement = primaryPolyline;
					state = 19;
					return true;
				// The final state for both cases; the sequence ends here.
				case 19:
					state = -1;
					return false;
				}
			}

			Element IEnumerator<Element>.Current
			{
				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return currentElement;
				}
			}

			[DebuggerHidden]
			[MethodImpl(MethodImplOptions.NoInlining)]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return currentElement;
				}
			}

			[DebuggerHidden]
			[MethodImpl(MethodImplOptions.NoInlining)]
			IEnumerator<Element> IEnumerable<Element>.GetEnumerator()
			{
				DetailedElementEnumerator u;
				// Whichever instance is returned gets the current pendingDesignValue, so a value
				// changed on the enumerable reaches enumerators created later.
				if (state == -2 && threadId == Thread.CurrentThread.ManagedThreadId)
				{
					state = 0;
					u = this;
				}
				else
				{
					u = new DetailedElementEnumerator(0);
					u.owner = owner;
				}
				u.designValue = pendingDesignValue;
				return u;
			}

			[DebuggerHidden]
			[MethodImpl(MethodImplOptions.NoInlining)]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<Element>)this).GetEnumerator();
			}
		}
	}
}
