/** Holds what the whole program shares. */
public static class GP
{
	/** The main window; it registers itself here when it is created. */
	public static MainForm DockHost;
}
