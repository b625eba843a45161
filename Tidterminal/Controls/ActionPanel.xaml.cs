/*
 * A WPF user control that turns left-button presses on its ActionButton children into an
 * OnActionClicked event carrying the pressed button's action, and shows or hides three of those
 * buttons from boolean settings. The constructor attaches the click handler once, and
 * ApplySettings can then be called with a settings result to update visibility.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Tidterminal.Controls {
	/// <summary>
	/// Interaction logic for ActionPanel.xaml
	/// </summary>
	public partial class ActionPanel : UserControl {
		public event ActionClickedEventhandler OnActionClicked;
		public delegate void ActionClickedEventhandler(Object sender, ActionEventArgs e);

		public ActionPanel() {
			InitializeComponent();

			// Passing true registers the handler even for presses a button marks as handled;
			// children that are not ActionButtons are skipped.
			foreach (UIElement bt in actionButtonsStackPanel.Children) {
				if (bt is Action.ActionButton) {
					(bt as Action.ActionButton).AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(Action_Clicked), true);
				}
			}

			foreach (UIElement bt in informationButtonsStackPanel.Children) {
				if (bt is Action.ActionButton) {
					(bt as Action.ActionButton).AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(Action_Clicked), true);
				}
			}
		}

		public void ApplySettings(IInstallningarStartsidaresultat settings) {
			Hashtable buttonCollection = new Hashtable();

			// Hashtable.Add throws if two settings share the same Namn.
			foreach (IInstallningarKnapparresultat<Boolean> r in settings.Knappar) {
				buttonCollection.Add(r.Namn, r.Value);
			}

			foreach (UIElement bt in actionButtonsStackPanel.Children) {
				if (bt is Action.ActionButton) {
					Action.ActionButton b = (bt as Action.ActionButton);
					// Buttons with any other action keep their current visibility.
					switch (b.Action) {
						case Action.Actions.BytArbetspass: {
								// A missing key returns null, which Convert.ToBoolean turns into
								// false, so the button collapses.
								if (Convert.ToBoolean(buttonCollection["TI_KNAPP_ARBETSPASS"])) {
									b.Visibility = System.Windows.Visibility.Visible;
								} else {
									b.Visibility = System.Windows.Visibility.Collapsed;
								}
								break;
							}
						case Action.Actions.Kontering: {
								if (Convert.ToBoolean(buttonCollection["TI_KNAPP_PROJEKT"])) {
									b.Visibility = System.Windows.Visibility.Visible;
									break;
								} else {
									// Hidden keeps the button's layout space, unlike Collapsed in
									// the other two cases.
									b.Visibility = System.Windows.Visibility.Hidden;
								}
								break;
							}
						case Action.Actions.Narvarotabla: {
								if (Convert.ToBoolean(buttonCollection["TI_KNAPP_NARVARO"])) {
									b.Visibility = System.Windows.Visibility.Visible;
								} else {
									b.Visibility = System.Windows.Visibility.Collapsed;
								}
								break;
							}
					}

				}
			}
		}

		private void Action_Clicked(object sender, MouseButtonEventArgs e) {
			if (OnActionClicked != null) {
				// The sender is the ActionButton the handler was attached to in the constructor.
				OnActionClicked(this, new ActionEventArgs((sender as Action.ActionButton).Action));
			}
		}

	}

	public class ActionEventArgs : EventArgs {
		public Action.Actions Action { get; set; }
		public ActionEventArgs(Action.Actions action) {
			Action = action;
		}
	}
}
