/*
 * Remembers the last reported screen size in one shared instance, created by the static
 * constructor, so any code can ask whether the layout is portrait.
 */
namespace ZALVINIA.Helpers
{
    class OrientationHelper
    {
        protected static OrientationHelper _instance;
        private double width;
        private double height;

        static OrientationHelper()
        {
            _instance = new OrientationHelper();
        }

        protected OrientationHelper() { }

        public static bool IsOrientationPortrait()
        {
            // Portrait only when height strictly exceeds width, so before SetSize (both zero) or
            // on a square size this returns false.
            return _instance.height > _instance.width;
        }

        public static void SetSize(double width, double height)
        {
            _instance.width = width;
            _instance.height = height;
        }
    }
}
