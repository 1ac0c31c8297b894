namespace Lordarel.Ocr
{
    public partial class Engine
    {
        /// <summary>
        /// The finalizer's body. Engine holds no native object, so there is nothing to release.
        /// </summary>
        private void Finalize()
        {
        }
    }
}
