/// <summary>
/// Joins the command-line arguments with single spaces and passes that one string to Dot.Exec.
/// </summary>
class Example
{
	static void Main(string[] args)
	{
		GraphVizdotNet.Dot.Exec(string.Join(" ", args));
	}
}
