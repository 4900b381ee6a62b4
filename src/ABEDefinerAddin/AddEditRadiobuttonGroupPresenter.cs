namespace ABEDefinerAddin
{
    /// <summary>
    /// Holds one radio button group being added or edited. RadioGroup is null for a new group and
    /// holds the new group after OK; the groups presenter gives the cases, views and the group number.
    /// </summary>
    public class AddEditRadiobuttonGroupPresenter
    {
        public EditRadioButtonGroupsPresenter EditRadioButtonGroupsPresenter { get; set; }

        public RadioGroup RadioGroup { get; set; }
    }
}
