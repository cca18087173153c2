/** One file that the update moved aside: its own path, its backup and why it moved. */
public sealed class FileChange
{
	private readonly string target;
	private readonly string source;
	private readonly string kind;
	
	public FileChange(string target, string source, string kind)
	{
		this.target = target;
		this.source = source;
		this.kind = kind;
	}
	
	/** the file's own path, where the rollback restores it */
	public string GetTarget()
	{
		return target;
	}
	
	/** the backup that the rollback moves back to the target */
	public string GetSource()
	{
		return source;
	}
	
	/** "ignore" or "update" */
	public string GetKind()
	{
		return kind;
	}
}
