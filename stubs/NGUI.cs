// Stand-in for NGUI: the two widget members that src/ uses.
public class UILabel {
	public string text;
}

public class UICheckbox {
	public bool isChecked;
}
