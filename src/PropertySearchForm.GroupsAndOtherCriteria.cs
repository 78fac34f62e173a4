namespace MineralSearch
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections;

	public partial class PropertySearchForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// This rebuilds SearchSpec.Groups and Subgroups from the check boxes. A single box can add
		/// two group names. Subgroups are gathered only while Silicate is checked. An empty list is
		/// replaced by null, and null means "no restriction".
		/// </summary>
		private void SetGroupSearchSpec()
		{
			SearchSpec.Groups = new ArrayList();
            SearchSpec.Subgroups = new ArrayList();

			if(GroupSilicateCheckBox.Checked == true)
			{
				SearchSpec.Groups.Add("Silicate");
			}

			if(GroupOrganicCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Organic");
			}

			// Tungstate and molybdate share one check box, so both names are added together.
			if(GroupTungstateCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Tungstate");
                SearchSpec.Groups.Add("Molybdate");
			}

			// Arsenite and antimonite share one check box, so both names are added together.
			if(GroupArseniteCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Arsenite");
                SearchSpec.Groups.Add("Antimonite");
			}

			if(GroupAntimonateCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Antimonate");
			}

			// One box adds both selenate and tellurate, with the spelling used here.
			if(GroupSellenateTellurateCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Sellenate");
                SearchSpec.Groups.Add("Tellurate");
			}

			if(GroupSulfateCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Sulfate");
			}

			if(GroupNitrateCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Nitrate");
			}

			if(GroupCarbonateCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Carbonate");
			}

			if(GroupHalideCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Halide");
			}

			if(GroupOxideHydroxideCheckBox.Checked == true)
			{
                // The oxide/hydroxide box adds only the name "Oxide".
                SearchSpec.Groups.Add("Oxide");
			}

			if(GroupNativeCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Native");
			}

            if (GroupSulfosaltCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Sulfosalt");
			}

			// One box adds both selenite and tellurite, with the spelling used here.
			if(GroupSelleniteTelluriteCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Sellenite");
                SearchSpec.Groups.Add("Tellurite");
			}

			if(GroupBorateCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Borate");
			}

			if(GroupIodateCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Iodate");
			}

			if(GroupChromateCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Chromate");
			}

			if(GroupVanadiumOxysaltCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Vanadium Oxysalt");
			}

			if(GroupAntimonideCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Antimonide");
			}

			if(GroupArsenideCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Arsenide");
			}

			if(GroupBismuthideCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Bismuthide");
			}

			if(GroupSelenideCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Selenide");
			}

			if(GroupSulfideCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Sulfide");
			}

			if(GroupTellurideCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Telluride");
			}

			if(GroupArsenateCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Arsenate");
			}

			if(GroupPhosphateCheckbox.Checked == true)
			{
                SearchSpec.Groups.Add("Phosphate");
			}

			if(GroupVanadateCheckBox.Checked == true)
			{
                SearchSpec.Groups.Add("Vanadate");
			}

			// now the subgroups

			if(GroupSilicateCheckBox.Checked == true)				// fill sub groups
			{
				if(SubGroupAmphiboleCheckBox.Checked == true)
				{
                    SearchSpec.Subgroups.Add("Amphibole");
				}

				if(SubGroupFeldsparCheckBox.Checked == true)
				{
                    SearchSpec.Subgroups.Add("Feldspar");
				}

				if(SubGroupGarnetCheckBox.Checked == true)
				{
                    SearchSpec.Subgroups.Add("Garnet");
				}

				if(SubGroupMicaCheckBox.Checked == true)
				{
                    SearchSpec.Subgroups.Add("Mica");
				}

				if(SubGroupPyroxeneCheckBox.Checked == true)
				{
                    SearchSpec.Subgroups.Add("Pyroxene");
				}

				if(SubGroupTourmalineCheckBox.Checked == true)
				{
                    SearchSpec.Subgroups.Add("Tourmaline");
				}

				if(SubGroupZeoliteCheckBox.Checked == true)
				{
                    SearchSpec.Subgroups.Add("Zeolite");
				}

				if(SubGroupSilicateAllOthersCheckBox.Checked == true)
				{
                    SearchSpec.Subgroups.Add("Other");
				}	
			}	

			// With no groups, subgroups are also dropped. Subgroups can only be non-null while
			// Groups is non-null.
			if(SearchSpec.Groups.Count <= 0)
			{
				SearchSpec.Groups = null;

                SearchSpec.Subgroups = null;
			}
			else
			{
				if(SearchSpec.Subgroups.Count <= 0)
				{
                    SearchSpec.Subgroups = null;
				}
			}

		}	// end of Set Search Spec


		/// <summary>
		/// Each click handler toggles the box by hand and then refreshes the summary. Ticking one
		/// of these boxes also ticks GroupSulfidesEtcCheckBox, but unticking it leaves that parent
		/// box alone.
		/// </summary>
		private void SubGroupAntimonideCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupAntimonideCheckBox.Checked == true)
			{
				GroupAntimonideCheckBox.Checked = false;
			}
			else
			{
				GroupAntimonideCheckBox.Checked = true;
				GroupSulfidesEtcCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup antim..


		private void SubGroupArsenideCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupArsenideCheckBox.Checked == true)
			{
				GroupArsenideCheckBox.Checked = false;
			}
			else
			{
				GroupArsenideCheckBox.Checked = true;
				GroupSulfidesEtcCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup arsen...


		private void SubGroupBismuthideCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupBismuthideCheckBox.Checked == true)
			{
				GroupBismuthideCheckBox.Checked = false;
			}
			else
			{
				GroupBismuthideCheckBox.Checked = true;
				GroupSulfidesEtcCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup bis..


		private void SubGroupSelenideCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupSelenideCheckBox.Checked == true)
			{
				GroupSelenideCheckBox.Checked = false;
			}
			else
			{
				GroupSelenideCheckBox.Checked = true;
				GroupSulfidesEtcCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup sel..


		private void SubGroupSulfideCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupSulfideCheckBox.Checked == true)
			{
				GroupSulfideCheckBox.Checked = false;
			}
			else
			{
				GroupSulfideCheckBox.Checked = true;
				GroupSulfidesEtcCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup sul..


		private void SubGroupTellurideCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupTellurideCheckBox.Checked == true)
			{
				GroupTellurideCheckBox.Checked = false;
			}
			else
			{
				GroupTellurideCheckBox.Checked = true;
				GroupSulfidesEtcCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup telluride..


		/// <summary>
		/// SetGroupSearchSpec never reads this parent box, so a click sets its six boxes to its
		/// own new state.
		/// </summary>
		private void GroupSulfidesEtcCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupSulfidesEtcCheckBox.Checked == true)
			{
				GroupSulfidesEtcCheckBox.Checked = false;
			}
			else
			{
				GroupSulfidesEtcCheckBox.Checked = true;
			}

			GroupAntimonideCheckBox.Checked = GroupSulfidesEtcCheckBox.Checked;
			GroupArsenideCheckBox.Checked = GroupSulfidesEtcCheckBox.Checked;
			GroupBismuthideCheckBox.Checked = GroupSulfidesEtcCheckBox.Checked;
			GroupSelenideCheckBox.Checked = GroupSulfidesEtcCheckBox.Checked;
			GroupSulfideCheckBox.Checked = GroupSulfidesEtcCheckBox.Checked;
			GroupTellurideCheckBox.Checked = GroupSulfidesEtcCheckBox.Checked;

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		}


		/// <summary>
		/// Ticking arsenate, phosphate or vanadate also ticks GroupPhosphatesEtcCheckBox. Unticking
		/// leaves the parent box as it is.
		/// </summary>
		private void SubGroupArsenateCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupArsenateCheckBox.Checked == true)
			{
				GroupArsenateCheckBox.Checked = false;
			}
			else
			{
				GroupArsenateCheckBox.Checked = true;
				GroupPhosphatesEtcCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup arsen..


		private void SubGroupPhosphateCheckbox_Click(object sender, System.EventArgs e)
		{
			if(GroupPhosphateCheckbox.Checked == true)
			{
				GroupPhosphateCheckbox.Checked = false;
			}
			else
			{
				GroupPhosphateCheckbox.Checked = true;
				GroupPhosphatesEtcCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup phos..


		private void SubGroupVanadateCheckBox_Click(object sender, System.EventArgs e)
		{	
			if(GroupVanadateCheckBox.Checked == true)
			{
				GroupVanadateCheckBox.Checked = false;
			}
			else
			{
				GroupVanadateCheckBox.Checked = true;
				GroupPhosphatesEtcCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup vanad....


		/// <summary>
		/// SetGroupSearchSpec never reads this parent box, so a click sets arsenate, phosphate and
		/// vanadate to its own new state.
		/// </summary>
		private void GroupPhosphatesEtcCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupPhosphatesEtcCheckBox.Checked == true)
			{
				GroupPhosphatesEtcCheckBox.Checked = false;
			}
			else
			{
				GroupPhosphatesEtcCheckBox.Checked = true;
			}

			GroupArsenateCheckBox.Checked = GroupPhosphatesEtcCheckBox.Checked;
			GroupPhosphateCheckbox.Checked = GroupPhosphatesEtcCheckBox.Checked;
			GroupVanadateCheckBox.Checked = GroupPhosphatesEtcCheckBox.Checked;

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		}



		/// <summary>
		/// Ticking any silicate subgroup also ticks Silicate, because SetGroupSearchSpec reads
		/// subgroups only under Silicate. Unticking a subgroup leaves Silicate checked.
		/// </summary>
		private void SubGroupAmphiboleCheckBox_Click(object sender, System.EventArgs e)
		{
			// checking a subgroup also checks silicates

			if(SubGroupAmphiboleCheckBox.Checked == true)
			{
				SubGroupAmphiboleCheckBox.Checked = false;
			}
			else
			{
				SubGroupAmphiboleCheckBox.Checked = true;
				GroupSilicateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup Amphibole


		private void SubGroupFeldsparCheckBox_Click(object sender, System.EventArgs e)
		{
			// checking a subgroup also checks silicates

			if(SubGroupFeldsparCheckBox.Checked == true)
			{
				SubGroupFeldsparCheckBox.Checked = false;
			}
			else
			{
				SubGroupFeldsparCheckBox.Checked = true;
				GroupSilicateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup feldspar


		private void SubGroupGarnetCheckBox_Click(object sender, System.EventArgs e)
		{
			// checking a subgroup also checks silicates

			if(SubGroupGarnetCheckBox.Checked == true)
			{
				SubGroupGarnetCheckBox.Checked = false;
			}
			else
			{
				SubGroupGarnetCheckBox.Checked = true;
				GroupSilicateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup Garnet


		private void SubGroupMicaCheckBox_Click(object sender, System.EventArgs e)
		{
			// checking a subgroup also checks silicates

			if(SubGroupMicaCheckBox.Checked == true)
			{
				SubGroupMicaCheckBox.Checked = false;
			}
			else
			{
				SubGroupMicaCheckBox.Checked = true;
				GroupSilicateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup Mica


		private void SubGroupPyroxeneCheckBox_Click(object sender, System.EventArgs e)
		{
			// checking a subgroup also checks silicates

			if(SubGroupPyroxeneCheckBox.Checked == true)
			{
				SubGroupPyroxeneCheckBox.Checked = false;
			}
			else
			{
				SubGroupPyroxeneCheckBox.Checked = true;
				GroupSilicateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup Pyroxene


		private void SubGroupTourmalineCheckBox_Click(object sender, System.EventArgs e)
		{
			// checking a subgroup also checks silicates

			if(SubGroupTourmalineCheckBox.Checked == true)
			{
				SubGroupTourmalineCheckBox.Checked = false;
			}
			else
			{
				SubGroupTourmalineCheckBox.Checked = true;
				GroupSilicateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup Tourmaline


		private void SubGroupZeoliteCheckBox_Click(object sender, System.EventArgs e)
		{
			// checking a subgroup also checks silicates

			if(SubGroupZeoliteCheckBox.Checked == true)
			{
				SubGroupZeoliteCheckBox.Checked = false;
			}
			else
			{
				SubGroupZeoliteCheckBox.Checked = true;
				GroupSilicateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup Zeolite


		private void SubGroupSilicateAllOthersCheckBox_Click(object sender, System.EventArgs e)
		{
			// checking a subgroup also checks silicates

			if(SubGroupSilicateAllOthersCheckBox.Checked == true)
			{
				SubGroupSilicateAllOthersCheckBox.Checked = false;
			}
			else
			{
				SubGroupSilicateAllOthersCheckBox.Checked = true;
				GroupSilicateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of subgroup silicate all others


		/// <summary>
		/// The subgroup boxes keep their state; they count only while Silicate is checked.
		/// </summary>
		private void GroupSilicateCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupSilicateCheckBox.Checked == true)
			{
				GroupSilicateCheckBox.Checked = false;
			}
			else
			{
				GroupSilicateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		}


		private void GroupSulfosaltCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupSulfosaltCheckBox.Checked == true)
			{
				GroupSulfosaltCheckBox.Checked = false;
			}
			else
			{
				GroupSulfosaltCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of sulfosalt


		private void GroupOxideHydroxideCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupOxideHydroxideCheckBox.Checked == true)
			{
				GroupOxideHydroxideCheckBox.Checked = false;
			}
			else
			{
				GroupOxideHydroxideCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of oxide hydroxide


		private void GroupHalideCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupHalideCheckBox.Checked == true)
			{
				GroupHalideCheckBox.Checked = false;
			}
			else
			{
				GroupHalideCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of halide


		private void GroupCarbonateCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupCarbonateCheckBox.Checked == true)
			{
				GroupCarbonateCheckBox.Checked = false;
			}
			else
			{
				GroupCarbonateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of carbonate


		private void GroupNitrateCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupNitrateCheckBox.Checked == true)
			{
				GroupNitrateCheckBox.Checked = false;
			}
			else
			{
				GroupNitrateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of nitrate


		private void GroupIodateCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupIodateCheckBox.Checked == true)
			{
				GroupIodateCheckBox.Checked = false;
			}
			else
			{
				GroupIodateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of iodate


		private void GroupBorateCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupBorateCheckBox.Checked == true)
			{
				GroupBorateCheckBox.Checked = false;
			}
			else
			{
				GroupBorateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of borate


		private void GroupSulfateCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupSulfateCheckBox.Checked == true)
			{
				GroupSulfateCheckBox.Checked = false;
			}
			else
			{
				GroupSulfateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of sulfate


		private void GroupSellenateTellurateCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupSellenateTellurateCheckBox.Checked == true)
			{
				GroupSellenateTellurateCheckBox.Checked = false;
			}
			else
			{
				GroupSellenateTellurateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of sell tell


		private void GroupChromateCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupChromateCheckBox.Checked == true)
			{
				GroupChromateCheckBox.Checked = false;
			}
			else
			{
				GroupChromateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of chromate


		private void GroupAntimonateCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupAntimonateCheckBox.Checked == true)
			{
				GroupAntimonateCheckBox.Checked = false;
			}
			else
			{
				GroupAntimonateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of antimonate


		private void GroupVanadiumOxysaltCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupVanadiumOxysaltCheckBox.Checked == true)
			{
				GroupVanadiumOxysaltCheckBox.Checked = false;
			}
			else
			{
				GroupVanadiumOxysaltCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of vanadium oxysalt


		private void GroupTungstateCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupTungstateCheckBox.Checked == true)
			{
				GroupTungstateCheckBox.Checked = false;
			}
			else
			{
				GroupTungstateCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of tungstate


		private void GroupOrganicCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupOrganicCheckBox.Checked == true)
			{
				GroupOrganicCheckBox.Checked = false;
			}
			else
			{
				GroupOrganicCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of organic


		private void GroupNativeCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupNativeCheckBox.Checked == true)
			{
				GroupNativeCheckBox.Checked = false;
			}
			else
			{
				GroupNativeCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of native


		private void UserNotesTextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetUserNotesSearchCriteria();
		
		}	// end of user notes text box text changed


		private void UserNotesSearchAllWordsRadioButton_Click(object sender, System.EventArgs e)
		{
			SetUserNotesSearchCriteria();
		
		}	// end of all words button


		private void UserNotesSearchAnyWordsRadioButton_Click(object sender, System.EventArgs e)
		{
			SetUserNotesSearchCriteria();
		
		}	// end of any words button


		private void LocaleComboBox_TextChanged(object sender, System.EventArgs e)
		{
			SetLocaleSearchCriteria();		
		
		}	// end of Locale combo box text changed


		private void LocaleSearchAllWordsRadioButton_Click(object sender, System.EventArgs e)
		{
			SetLocaleSearchCriteria();
		}


		private void LocaleSearchAnyWordsRadioButton_Click(object sender, System.EventArgs e)
		{
			SetLocaleSearchCriteria();
		
		}


		private void LocaleCaseSensitiveCheckBox_Click(object sender, System.EventArgs e)
		{
			SetLocaleSearchCriteria();
		}


		internal void SetLocaleFromArrayList(ArrayList TheList)
		{
			if(TheList == null)
			{
				return;
			}

			// Sorting is switched off while the list is refilled and switched back on at the end,
			// so the items are sorted once after they are all added. A null list leaves the
			// current items in place.
			LocaleComboBox.Sorted = false;
			LocaleComboBox.Items.Clear();
			
			LocaleComboBox.BeginUpdate();

			// Every element must be a string, or the foreach cast throws.
			foreach(string Element in TheList)
			{
				LocaleComboBox.Items.Add(Element);
			}

			LocaleComboBox.EndUpdate();

			LocaleComboBox.Sorted = true;
		
		}	// end of SetLocaleFromArrayList


		private void GroupSelleniteTelluriteCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupSelleniteTelluriteCheckBox.Checked == true)
			{
				GroupSelleniteTelluriteCheckBox.Checked = false;
			}
			else
			{
				GroupSelleniteTelluriteCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}	// end of sellenite/telluri


		private void TestsRadioactiveCheckBox_Click(object sender, System.EventArgs e)
		{
			if(TestsRadioactiveCheckBox.Checked == true)
			{
				TestsRadioactiveCheckBox.Checked = false;
			}
			else
			{
				TestsRadioactiveCheckBox.Checked = true;
			}

			SetTestsSearchCriteria();					// set text box with text info as we clicked
		
		}


		private void TestsMagneticCheckBox_Click(object sender, System.EventArgs e)
		{
			if(TestsMagneticCheckBox.Checked == true)
			{
				TestsMagneticCheckBox.Checked = false;
			}
			else
			{
				TestsMagneticCheckBox.Checked = true;
			}

			SetTestsSearchCriteria();					// set text box with text info as we clicked
		
		}


		private void TestsFluorescentCheckBox_Click(object sender, System.EventArgs e)
		{
			if(TestsFluorescentCheckBox.Checked == true)
			{
				TestsFluorescentCheckBox.Checked = false;
			}
			else
			{
				TestsFluorescentCheckBox.Checked = true;
			}

			SetTestsSearchCriteria();					// set text box with text info as we clicked
		
		}


		private void TestsPhosphorescent_Click(object sender, System.EventArgs e)
		{
			if(TestsPhosphorescentCheckBox.Checked == true)
			{
				TestsPhosphorescentCheckBox.Checked = false;
			}
			else
			{
				TestsPhosphorescentCheckBox.Checked = true;
			}

			SetTestsSearchCriteria();					// set text box with text info as we clicked
		
		}


		private void TestsDistinctTasteCheckBox_Click(object sender, System.EventArgs e)
		{
			if(TestsDistinctTasteCheckBox.Checked == true)
			{
				TestsDistinctTasteCheckBox.Checked = false;
			}
			else
			{
				TestsDistinctTasteCheckBox.Checked = true;
			}

			SetTestsSearchCriteria();					// set text box with text info as we clicked
		
		}


		private void DistinctOdorCheckBox_Click(object sender, System.EventArgs e)
		{
			if(TestsDistinctOdorCheckBox.Checked == true)
			{
				TestsDistinctOdorCheckBox.Checked = false;
			}
			else
			{
				TestsDistinctOdorCheckBox.Checked = true;
			}

			SetTestsSearchCriteria();					// set text box with text info as we clicked
		
		}


		private void FindMineralsButton_Click(object sender, System.EventArgs e)
		{
			DoSearch();
		}


		/// <summary>
		/// The track bar holds the index times 1000, so a value of 1544 shows as 1.544. Setting the
		/// text then fires TextChanged, which refreshes SearchSpec.
		/// </summary>
		private void RefractTrackBar_ValueChanged(object sender, System.EventArgs e)
		{
			double RefIndex;

			RefIndex = (double) RefractTrackBar.Value;
			RefIndex /= 1000;

			RefractTextBox.Text = RefIndex.ToString("N3");
		}


		private void RefractAllowTrackBar_ValueChanged(object sender, System.EventArgs e)
		{
			double PercntVar;

			PercntVar = (double) RefractAllowTrackBar.Value;
			RefractAllowTextBox.Text = PercntVar.ToString("N0");
		
		}


		private void SetRefractCritText()
		{
			SearchSpec.Refract = (double) -1.0;		// assume we have bogus refractive index
			SearchSpec.RefractVariance = 0;
			SearchSpec.RefractPercent = 0;

			try
			{
				SearchSpec.Refract = double.Parse(RefractTextBox.Text);
			}
			catch
			{
				SearchSpec.Refract = -1.0;
			}

			// The accepted index range is 1.0 to 4.1. The bounds are padded slightly, so typed
			// values of exactly 1.000 or 4.100 still pass despite rounding.
			if((SearchSpec.Refract < (double) 0.99999999) || (SearchSpec.Refract > (double) 4.10001))
			{
				SearchSpec.Refract = -1.0;
			}

			try
			{
				SearchSpec.RefractPercent = double.Parse(RefractAllowTextBox.Text);
				// The tolerance is a percentage of the index itself, so 1.544 at 2% gives a
				// variance of about 0.031. When Refract is the -1.0 marker, the variance comes out
				// negative.
				SearchSpec.RefractVariance =  ((SearchSpec.RefractPercent / (double) 100.0)) * SearchSpec.Refract;
			}
			catch
			{
				SearchSpec.RefractPercent = 0;
				SearchSpec.RefractVariance = 0;
			}

			// The summary appears only when there is a valid index and a tolerance from 0 up to
			// 10%. Otherwise the summary box is blanked, but SearchSpec still keeps the parsed
			// percent.
			if((SearchSpec.Refract > (double) 0) && (SearchSpec.RefractPercent >= (double) 0) && (SearchSpec.RefractPercent < (double) 10.1))
			{
				CritRITextBox.Text = SearchSpec.Refract.ToString("N3") + " +/- " + SearchSpec.RefractPercent.ToString("N0") + "%";
			}
			else
			{
				CritRITextBox.Text = "";
			}

		}	// end of SetRefractCritText


		private void RefractTextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetRefractCritText();
		
		}


		private void RefractAllowTextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetRefractCritText();
		}


		private void BirefringeTrackBar_ValueChanged(object sender, System.EventArgs e)
		{
			double Biref = 0;
			string Prefix;
			string Result;

			Prefix = "";

			if(BiReNegativeCheckBox.Checked == true)
			{
				Prefix = "-";
			}

			if(BiRePositiveCheckBox.Checked == true)
			{
				Prefix = "+";
			}


			// The track bar holds the birefringence times 1000, so 9 becomes "0.009" and is shown
			// without its leading zero.
			Biref = (double) BirefringeTrackBar.Value;
			Biref /= 1000;

			Result = Prefix + Biref.ToString("N3");

			BiRefringeTextBox.Text = RemoveLeadingZero(Result);
		}


		private void BirefringeAllowTrackBar_ValueChanged(object sender, System.EventArgs e)
		{
			double PercntVar;

			PercntVar = (double) BirefringeAllowTrackBar.Value;
			// Each birefringence tolerance step is 5%, so a track value of 4 gives 20%.
			PercntVar *= 5;

			BiRefringeAllowTextBox.Text = PercntVar.ToString("N0");
		}


		private void SetBirefringeCritText()
		{
			string Prefix;

			// Birefringence uses -1000.0 as its "no criterion" marker, not -1.0. The summary test
			// below only checks for values above -1.0, so either marker would work with that test.
			SearchSpec.Birefringe = (double) -1000.0;		// assume we have bogus birefringence
			SearchSpec.BirefringeVariance = 0;
			SearchSpec.BirefringePositiveOnly = false;
			SearchSpec.BirefringeNegativeOnly = false;
			Prefix = "";

			if(BiReNegativeCheckBox.Checked == true)
			{
				SearchSpec.BirefringeNegativeOnly = true;
				Prefix = "-";
			}

			// Positive is checked after negative, so if both boxes were ever ticked, the "+"
			// prefix would win in the summary. Both flags would still be set in SearchSpec.
			if(BiRePositiveCheckBox.Checked == true)
			{
				SearchSpec.BirefringePositiveOnly = true;
				Prefix = "+";
			}

			try
			{
				// The magnitude is stored on its own. The sign shown in the text box comes only
				// from the +/- check boxes, which set PositiveOnly and NegativeOnly instead of a
				// signed value.
				SearchSpec.Birefringe = Math.Abs(double.Parse(BiRefringeTextBox.Text));
			}
			catch
			{
				SearchSpec.Birefringe = -1000.0;
			}

			// The accepted birefringence range is 0 to 0.36. The upper bound is padded so that
			// 0.360 still passes.
			if((SearchSpec.Birefringe < (double) 0) || (SearchSpec.Birefringe > (double) 0.36001))
			{
				SearchSpec.Birefringe = -1000.0;
			}

			try
			{
				SearchSpec.BirefringePercent = double.Parse(BiRefringeAllowTextBox.Text);
				// The variance is a percentage of the magnitude, so 0.009 at 20% gives 0.0018.
				SearchSpec.BirefringeVariance =  (double) ( SearchSpec.Birefringe * (SearchSpec.BirefringePercent / (double) 100.0));
			}
			catch
			{
				SearchSpec.BirefringePercent = 0;
				SearchSpec.BirefringeVariance = 0;
			}

			if(SearchSpec.Birefringe > (double) -1.0)
			{
				CritBiReTextBox.Text = RemoveLeadingZero(Prefix + SearchSpec.Birefringe.ToString("N3") + " +/- " + SearchSpec.BirefringePercent.ToString("N0") + "%");
			}
			else
			{
				CritBiReTextBox.Text = "";
			}

		}	// end of SetBirefringeCritText


		private void BiRefringeTextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetBirefringeCritText();		
		}


		private void BiRefringeAllowTextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetBirefringeCritText();
		}


		private void DispersionTrackBar_ValueChanged(object sender, System.EventArgs e)
		{
			double Disp;
			string Tmp;

			// The track bar holds the dispersion times 1000, so 44 becomes "0.044" before the
			// leading zero is removed.
			Disp = (double) DispersionTrackBar.Value;
			Disp /= 1000;

			Tmp = Disp.ToString("N3");
			DispersionTextBox.Text = RemoveLeadingZero(Tmp);
		}


		private void DispersionAllowTrackBar_ValueChanged(object sender, System.EventArgs e)
		{
			double PercntVar;

			PercntVar = (double) DispersionAllowTrackBar.Value;
			// Each dispersion tolerance step is 5%, so a track value of 4 gives 20%.
			PercntVar *= 5;

			DispersionAllowTextBox.Text = PercntVar.ToString("N0");
		}


		private void SetDispersionCritText()
		{
			// Dispersion uses -1.0 as its "no criterion" marker. Zero is a valid dispersion here,
			// so the summary test below uses >= 0.
			SearchSpec.Dispersion = (double) -1.0;
			SearchSpec.DispersionVariance = 0;

			try
			{
				SearchSpec.Dispersion = double.Parse(DispersionTextBox.Text);
			}
			catch
			{
				SearchSpec.Dispersion = -1.0;
			}

			// The accepted dispersion range is 0 to 0.5, with the upper bound padded so that 0.500
			// still passes.
			if((SearchSpec.Dispersion < (double) 0) || (SearchSpec.Dispersion > (double) 0.50001))
			{
				SearchSpec.Dispersion = -1.0;
			}

			try
			{
				SearchSpec.DispersionPercent = double.Parse(DispersionAllowTextBox.Text);
				SearchSpec.DispersionVariance =  (double) ( SearchSpec.Dispersion * (SearchSpec.DispersionPercent / (double) 100.0));
			}
			catch
			{
				SearchSpec.DispersionVariance = 0;
				SearchSpec.DispersionPercent = 0;
			}

			// Unlike the index, dispersion allows a tolerance of up to 50%.
			if((SearchSpec.Dispersion >= (double) 0) && (SearchSpec.DispersionPercent >= (double) 0) && (SearchSpec.DispersionPercent < (double) 50.01))
			{
				CritDispTextBox.Text = RemoveLeadingZero(SearchSpec.Dispersion.ToString("N3") + " +/- " + SearchSpec.DispersionPercent.ToString("N0") + "%");
			}
			else
			{
				CritDispTextBox.Text = "";
			}

		}	// end of SetDispersionCritText


		private void DispersionTextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetDispersionCritText();
		}


		private void DispersionAllowTextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetDispersionCritText();
		}


		private void ChemicalElementAddedTextBox_TextChanged(object sender, System.EventArgs e)
		{
			CritFormulaTextBox.Text = ChemicalElementAddedTextBox.Text;
		}


		private void TestsTextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetTestsSearchCriteria();
		}


		private void TestsSearchAllWordsRadioButton_Click(object sender, System.EventArgs e)
		{
			SetTestsSearchCriteria();
		}


		private void TestsSearchAnyWordsRadioButton_Click(object sender, System.EventArgs e)
		{
			SetTestsSearchCriteria();
		}


		private void CrystalSystemClearButton_Click(object sender, System.EventArgs e)
		{
			IsoMetricRadioButton.Checked = false;
			TetragonalRadioButton.Checked = false;
			HexagonalRadioButton.Checked = false;
			OrthoRhombicRadioButton.Checked = false;
			MonoclinicRadioButton.Checked = false;
			TriclinicRadioButton.Checked = false;
			AmorphousRadioButton.Checked = false;

			// An empty CrystalSystem string means no crystal-system restriction.
			SearchSpec.CrystalSystem = "";
			CritSystemTextBox.Text = "";
		}


		private void GroupClearButton_Click(object sender, System.EventArgs e)
		{
			// Every group and subgroup box sits in one of the panels on the group tab.
			foreach(Control GroupPanel in GroupTabPage.Controls)
			{
				foreach(Control Box in GroupPanel.Controls)
				{
					if(Box is CheckBox)
					{
						((CheckBox)Box).Checked = false;
					}
				}
			}

			// Null groups and subgroups mean no group restriction.
			SearchSpec.Groups = null;
			SearchSpec.Subgroups = null;
			CritGroupTextBox.Text = "";
		}


		/// <summary>
		/// Clicking the antimonite label toggles the shared arsenite/antimonite box.
		/// </summary>
		private void GroupAntimoniteLabel_Click(object sender, System.EventArgs e)
		{
			GroupArseniteCheckBox_Click(sender, e);
		}

		private void GroupArseniteCheckBox_Click(object sender, System.EventArgs e)
		{
			if(GroupArseniteCheckBox.Checked == true)
			{
				GroupArseniteCheckBox.Checked = false;
			}
			else
			{
				GroupArseniteCheckBox.Checked = true;
			}

			SetGroupSearchCriteria();					// set text box with text info as we clicked
		
		}


		private void BiRePositiveCheckBox_Click(object sender, System.EventArgs e)
		{
			if(BiRePositiveCheckBox.Checked == true)
			{
				BiRePositiveCheckBox.Checked = false;
			}
			else
			{
				BiRePositiveCheckBox.Checked = true;
				// Positive and negative exclude each other, so ticking one clears the other.
				BiReNegativeCheckBox.Checked = false;
			}

			// Both track-bar handlers are re-run so the birefringence text picks up the new sign
			// prefix. The tolerance text is rewritten as well.
			SetBirefringeCritText();
			BirefringeTrackBar_ValueChanged(sender, e);
			BirefringeAllowTrackBar_ValueChanged(sender, e);
		
		}


		private void BiReNegativeCheckBox_Click(object sender, System.EventArgs e)
		{
			if(BiReNegativeCheckBox.Checked == true)
			{
				BiReNegativeCheckBox.Checked = false;
			}
			else
			{
				BiReNegativeCheckBox.Checked = true;
				// Negative and positive exclude each other, so ticking one clears the other.
				BiRePositiveCheckBox.Checked = false;
			}

			SetBirefringeCritText();
			BirefringeTrackBar_ValueChanged(sender, e);
			BirefringeAllowTrackBar_ValueChanged(sender, e);
		
		}


		private void PeriodicTableButton_Click(object sender, System.EventArgs e)
		{
			using(PeriodicTableForm TheDialog = new PeriodicTableForm())
			{
				TheDialog.BrowseForm = BrowseForm;
				TheDialog.ShowDialog();
			}
		
		}	// end of periodic table click


		private void SystemFurtherDescButton_Click(object sender, System.EventArgs e)
		{
			string Msg;

			Msg = " Isometric: The most symmetrical of systems, whose crystals are usually\r\n blocky and ball-like with many symmetrical crystal faces, as in cubes,\r\n octahedrons, and dodecahedrons, with an increasing number of faces giving\r\n the appearance of a faceted ball. Examples include galena, pyrite, and\r\n garnets.\r\n\r\n Tetragonal: Crystals can be long and slender, and even needle-like, as in\r\n rutile. Other forms include square prisms or tablets, with or without\r\n pyramids, as in vesuvianite, and dipyramidal forms, as in anatase and\r\n zircon. The corners of the square prism can also be cut off to give an\r\n octagonal cross section.\r\n\r\n Hexagonal: Crystals can show six-sided or trianular cross sections on\r\n tablets to long prisms, with or without terminating pyramids. Examples\r\n include apatite, beryl, corundum, and quartz. Some crystals can show a near\r\n circular cross section from development of additional prism faces. Also\r\n grouped here under Hexagonal is the Trigonal system, one of similar\r\n symmetry whose forms include the classic rhombohedron often associated\r\n with calcite, resembling a distorted cube. Other crystals in the Trigonal\r\n system may have elongated, sharply pointed, three-sided pyramidal shapes.\r\n\r\n Orthorhombic: Crystals are often short and stubby or box-like, with\r\n diamond, lozenge shaped, or rectangular cross section. They can also be\r\n lath-like or flattened tabular forms, sometimes modified to produce wedge\r\n like or pointed terminations. Examples of orthorhombic crystals include\r\n barite, sulfur and topaz.\r\n \r\n Monoclinic: The vertical axis and one lateral axis  (the one running from\r\n the front to the back) are oblique to each other, but the transverse\r\n lateral axis is at right angles to both the others, as in gypsum and\r\n orthoclase. Crystals are often stubby prisms, with tilted, matching faces\r\n at opposite ends suggesting a distorted rectangle. Shapes also include\r\n acicular prisms, often in radiating sprays.\r\n \r\n Triclinic: Crystals of this system are symmetrical to a point only, as in\r\n albite, axinite, and microcline. Crystals are often flat, with sharp edges\r\n and sharp, thin cross section, with no right angles on faces or edges. All\r\n members are pinacoids (open forms with two parallel faces).\r\n";

			using(GuideForm TheDialog = new GuideForm())
			{
				System.Drawing.Size NewSize;
		
				NewSize = TheDialog.Size;
				// The guide dialog is enlarged to 500 by 400 so the long description fits before
				// the button is repositioned.
				NewSize.Height = 400;
				NewSize.Width = 500;
				TheDialog.Size = NewSize;

				TheDialog.SetMainText(Msg, "Crystal System Further", BrowseForm, false);
				TheDialog.SetButtonPosition();
				TheDialog.ShowDialog();
			}

		}	// end of SystemFurtherDescButton_Click


		/// <summary>
		/// Every other system button is cleared by hand before Amorphous is set, so only one
		/// crystal system is ever selected.
		/// </summary>
		private void AmorphousRadioButton_Click(object sender, System.EventArgs e)
		{
            IsoMetricRadioButton.Checked = false;
            TetragonalRadioButton.Checked = false;
			HexagonalRadioButton.Checked = false;
			OrthoRhombicRadioButton.Checked = false;
			MonoclinicRadioButton.Checked = false;
			TriclinicRadioButton.Checked = false;
			AmorphousRadioButton.Checked = true;

			SearchSpec.CrystalSystem = "Amorphous";
			CritSystemTextBox.Text = "Amorphous";
		}
	}	// end of Property Search Form

}	// end of namespace 
