// Told of each click by the buttons whose listener it is.
public interface iButtonListener {
	void ButtonClick(ButtonScript button);
}
