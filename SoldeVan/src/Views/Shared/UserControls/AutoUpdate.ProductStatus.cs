/*
 * Pushes a marketplace transfer report from a worker thread into the matching row of the
 * AutoUpdate control. SetProductStatus wraps the report and this control in a ProgressUpdate
 * object and hands that object's Apply method to the WPF dispatcher, which runs it on the UI
 * thread. Apply picks one row by testing the report's Platform against a chain of enum members and
 * raw numeric casts. It then sets that row's progress bar value, percent label, total count label
 * and bar tooltip. The bar and percent label are rewritten on every matching report, while the
 * count and tooltip keep their last value when a report leaves them empty.
 */
using MarketPlace.Model;
using System.Windows;
using System.Windows.Controls;

namespace SoldeVan.Views.Shared.UserControls
{
    public partial class AutoUpdate : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Shows a product transfer report on the row of its marketplace. Workers call it from their
        /// own thread, so the controls are written through the dispatcher.
        /// </summary>
        internal void SetProductStatus(ProductStatusReport report)
        {
            // Invoke, not BeginInvoke, so the calling worker blocks until Apply has finished on
            // the UI thread, and an exception thrown inside Apply comes back to that caller.
            // Called from the UI thread itself, Invoke runs Apply at once. A new ProgressUpdate is
            // built per call, so each Apply reads the report it was given rather than state shared
            // between calls.
            Dispatcher.Invoke(new ProgressUpdate(this, report).Apply);
        }

        private sealed partial class ProgressUpdate
        {
            /// <summary>
            /// The control whose named child elements Apply writes; every branch reaches its
            /// progress bars and labels through this reference, because the nested class has no
            /// access to an instance of AutoUpdate otherwise.
            /// </summary>
            private readonly AutoUpdate owner;
            /// <summary>
            /// The report Apply reads: Platform selects the row, DoPercent feeds both the bar and
            /// the percent label, and DoTotalCount and DoProccess are optional texts that are
            /// applied only when non-empty.
            /// </summary>
            private readonly ProductStatusReport progress;

            /// <summary>
            /// Only stores the two references and reads nothing from the report. A null report
            /// therefore passes through here and through SetProductStatus, and fails at the first
            /// Platform read inside Apply.
            /// </summary>
            internal ProgressUpdate(AutoUpdate owner, ProductStatusReport progress)
            {
                this.owner = owner;
                this.progress = progress;
            }

            /// <summary>
            /// Tests Platform against each branch condition in turn and runs only the first that
            /// matches; a report whose Platform matches none of them changes no control and returns
            /// quietly. Every branch repeats the same four steps with only the control suffix
            /// differing. Giving another platform a row therefore takes one more branch here plus
            /// progressBar, percentText and totalCountText controls of that suffix on the owner.
            /// </summary>
            internal void Apply()
            {
                // Each branch's value (a member's, or a number where no member has it) must stay
                // equal to the suffix of the control names used inside the branch: AmazonEU is 5.
                if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.AmazonEU)
                {
                    // The int percent widens to double, as RangeBase.Value is a double. The bar's
                    // own Minimum and Maximum clamp the value when it is set, so a percent outside
                    // that range shows as an empty or full bar while the label below still prints
                    // the raw number.
                    owner.progressBar5.Value = progress.DoPercent;
                    // The label is the text Helper.Lang returns for key 228631 with the number
                    // appended directly and no separator added here. For a DoPercent of 42 the
                    // label ends in "42". The lookup runs again on every report rather than being
                    // cached.
                    owner.percentText5.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    // Null and empty both skip the write, so a report without a count leaves the
                    // label showing the previous report's count instead of clearing it.
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        // DoTotalCount is already text and is shown exactly as given, with no
                        // parsing or number formatting.
                        owner.totalCountText5.Text = progress.DoTotalCount;
                    }

                    // The tooltip follows the same keep-last rule: an empty DoProccess leaves the
                    // previous message on the bar.
                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        // ToolTip accepts any object; a plain string is shown by WPF as simple
                        // tooltip text when the pointer rests on the bar.
                        owner.progressBar5.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.N11)
                {
                    // N11 reports land in row 1. The four writes in a branch do not depend on each
                    // other, so their order inside a branch carries no meaning.
                    owner.progressBar1.Value = progress.DoPercent;
                    owner.percentText1.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText1.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar1.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == (MarketPlace.Model.EntegrasyonTipi)3)
                {
                    // This condition compares against a numeric cast rather than a named member.
                    // It matches any report whose Platform holds that underlying value, whether or
                    // not the enum gives the value a name.
                    owner.progressBar3.Value = progress.DoPercent;
                    owner.percentText3.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText3.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar3.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == (MarketPlace.Model.EntegrasyonTipi)12)
                {
                    // Another raw-value branch; here the literal in the cast and the control
                    // suffix are the same number, and that literal is the only link between the
                    // platform value and its row.
                    owner.progressBar12.Value = progress.DoPercent;
                    owner.percentText12.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText12.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar12.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == (MarketPlace.Model.EntegrasyonTipi)15)
                {
                    // Only the bar's Value, the label Text, the count Text and the bar ToolTip are
                    // set. The bar's Minimum, Maximum and visibility are never touched in this
                    // method, so they keep whatever the row declares.
                    owner.progressBar15.Value = progress.DoPercent;
                    owner.percentText15.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText15.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar15.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.SporThemAPI)
                {
                    // From here on the branches do not follow the numeric order of their suffixes
                    // (16, then 13, then 6). Finding a platform's row means reading the control
                    // names in its branch, not counting branches.
                    owner.progressBar16.Value = progress.DoPercent;
                    owner.percentText16.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText16.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar16.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.Flo)
                {
                    // Each test is an exact equality check on Platform, so moving this branch
                    // earlier or later would not change which row a Flo report updates, as long as
                    // no other condition matches the same value.
                    owner.progressBar13.Value = progress.DoPercent;
                    owner.percentText13.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText13.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar13.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == (MarketPlace.Model.EntegrasyonTipi)6)
                {
                    owner.progressBar6.Value = progress.DoPercent;
                    owner.percentText6.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText6.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar6.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.Ciceksepeti)
                {
                    // Setting Value replaces the previous value outright. A report carrying a
                    // lower percent than the last one moves the bar backwards, and nothing here
                    // keeps it from going back.
                    owner.progressBar11.Value = progress.DoPercent;
                    owner.percentText11.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText11.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar11.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.Pazarama)
                {
                    owner.progressBar19.Value = progress.DoPercent;
                    owner.percentText19.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText19.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar19.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.Aliexpress)
                {
                    // Even a zero percent is written: the bar empties and the label ends in "0".
                    // DoPercent has no check like the ones guarding the two strings.
                    owner.progressBar18.Value = progress.DoPercent;
                    owner.percentText18.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText18.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar18.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.HepsiGlobal)
                {
                    owner.progressBar20.Value = progress.DoPercent;
                    owner.percentText20.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText20.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar20.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.Modanisa)
                {
                    owner.progressBar21.Value = progress.DoPercent;
                    owner.percentText21.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText21.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar21.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.HepsiExpress)
                {
                    owner.progressBar14.Value = progress.DoPercent;
                    owner.percentText14.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText14.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar14.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.Hopi)
                {
                    owner.progressBar22.Value = progress.DoPercent;
                    // The int's ToString uses the current culture, which for an integer only
                    // changes how a minus sign would look. Positive numbers print as plain digits.
                    owner.percentText22.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText22.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar22.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == (MarketPlace.Model.EntegrasyonTipi)23)
                {
                    // Raw value 23 is tested between named members. If the enum names that value,
                    // this branch still matches without any change, since the comparison is on the
                    // number.
                    owner.progressBar23.Value = progress.DoPercent;
                    owner.percentText23.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText23.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar23.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.Vodafone)
                {
                    owner.progressBar24.Value = progress.DoPercent;
                    owner.percentText24.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText24.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar24.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.Beymen)
                {
                    owner.progressBar25.Value = progress.DoPercent;
                    owner.percentText25.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText25.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar25.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.Dordador)
                {
                    // Dordador updates row 27, and the raw-value branch after it updates row 26.
                    // Both comparisons are exact, so their order relative to each other does not
                    // affect the result.
                    owner.progressBar27.Value = progress.DoPercent;
                    owner.percentText27.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText27.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar27.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == (MarketPlace.Model.EntegrasyonTipi)26)
                {
                    owner.progressBar26.Value = progress.DoPercent;
                    owner.percentText26.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText26.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar26.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.Etsy)
                {
                    owner.progressBar28.Value = progress.DoPercent;
                    owner.percentText28.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText28.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar28.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.Boyner)
                {
                    owner.progressBar29.Value = progress.DoPercent;
                    owner.percentText29.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText29.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar29.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == (MarketPlace.Model.EntegrasyonTipi)33)
                {
                    // Row 33 is tested before rows 30 to 32. A row whose controls no branch writes
                    // simply keeps its initial state, because Apply only touches the controls of
                    // the branch that matched.
                    owner.progressBar33.Value = progress.DoPercent;
                    owner.percentText33.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText33.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar33.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.PttAVM)
                {
                    owner.progressBar30.Value = progress.DoPercent;
                    owner.percentText30.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText30.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar30.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.Emag)
                {
                    owner.progressBar31.Value = progress.DoPercent;
                    owner.percentText31.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText31.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar31.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.LcWaikiki)
                {
                    owner.progressBar32.Value = progress.DoPercent;
                    owner.percentText32.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText32.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar32.ToolTip = progress.DoProccess;
                    }
                }
                else if (progress.Platform == MarketPlace.Model.EntegrasyonTipi.TrendyolIhracat)
                {
                    // TrendyolIhracat is the last test in the chain, and its suffix, 36, is the
                    // highest one any branch uses.
                    owner.progressBar36.Value = progress.DoPercent;
                    owner.percentText36.Text = SoldeVan.BL.Helper.Lang(228631) + progress.DoPercent.ToString();
                    if (!string.IsNullOrEmpty(progress.DoTotalCount))
                    {
                        owner.totalCountText36.Text = progress.DoTotalCount;
                    }

                    if (!string.IsNullOrEmpty(progress.DoProccess))
                    {
                        owner.progressBar36.ToolTip = progress.DoProccess;
                    }
                }
            }
        }
    }
}
