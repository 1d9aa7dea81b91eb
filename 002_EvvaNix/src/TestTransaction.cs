/*
 * Simulates a transaction for testing: Initialize resets progress to 0 of 100, Execute counts up
 * while sleeping, and Cleanup resets again; each step returns NO_ERROR.
 */
namespace EvvaNix
{
	/// <summary>
	/// Summary description for TestTransaction.
	/// </summary>
	public class TestTransaction : BaseTransaction
	{
		public TestTransaction(int id) : base (id)
		{
		}

		public override int Initialize()
		{
			RunProgress = 0;
			MaxProgress = 100;
			Running = false;
			Status = "Initializing ...";
			System.Threading.Thread.Sleep(2000);
			return NO_ERROR;
		}
		
		public override int Execute()
		{
			Running = true;
			Status = "Transaction running (e.g. copying)";
			// Up to 100 steps of 100 ms, about ten seconds, reaching MaxProgress.
			for (int j = 0; j < 100; j++)
			{
				RunProgress ++; // RunProgress value can range from 0 to MaxProgress
				System.Threading.Thread.Sleep(100);
				// Interrupt is checked after the increment and sleep, so at least one step runs;
				// progress stays where it stopped.
				if (Interrupt)
				{
					break;
				}
			}
			Running = false;
			return NO_ERROR;
		}
		
		public override int Cleanup()
		{
			RunProgress = 0;
			Status = "Cleaning up ...";
			System.Threading.Thread.Sleep(2000);
			return NO_ERROR;
		}
	}
}
