/*
 * Reports the progress of an operation as a percentage, along with the sender.
 */
namespace Pelbetro.Programming
{
	public delegate void ProgressCallback(object sender, int percentage);
}
