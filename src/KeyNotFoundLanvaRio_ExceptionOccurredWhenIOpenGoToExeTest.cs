/*
 * After a debugger break, sets every cell of a 2 by 2 matrix to -1.
 */
namespace PredictTestResource
{
    public class KeyNotFoundLanvaRio_ExceptionOccurredWhenIOpenGoToExeTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int[,] matrix = new int[2, 2];
            FillMatrix(matrix);

        }

        public static void FillMatrix(int[,] matrix)
        {
            // GetLength(0) gives the row count and GetLength(1) the column count. For 2 by 2, the
            // inner while sets four cells, with j reset to 0 for each row.
            for (int i = 0; i < matrix.GetLength(0); i++)
            {
                int j = 0;
                while (j < matrix.GetLength(1))
                {
                    matrix[i, j] = -1;
                    j++;

                }
            }
        }
    }
}
