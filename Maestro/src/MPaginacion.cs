/*
 * Ceiling-divides total by filasxpags to get a page count, e.g. 25 rows at 10 per page gives 2
 * plus 1, so 3.
 */
namespace Maestro
{
    public class MPaginacion
    {
        public static int ObtenerPaginas(int total, int filasxpags)
        {
            int paginas = total / filasxpags;

            if (total % filasxpags != 0)
                paginas++;

            return paginas;
        }


    }
}
