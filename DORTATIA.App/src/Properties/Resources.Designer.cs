namespace DORTATIA.App.Properties
{
    /// <summary>
    /// Строго типизированный класс ресурсов приложения.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("DORTATIA.App.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string DBConfigSection => ResourceManager.GetString("DBConfigSection", Culture);

        internal static string DBExtensionConfigTag => ResourceManager.GetString("DBExtensionConfigTag", Culture);

        internal static string DBNameConfigTag => ResourceManager.GetString("DBNameConfigTag", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_20_Photos_290130 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_20_Photos_290130", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_31_ID_Horizontal_290119 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_31_ID_Horizontal_290119", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_32_ID_Vertical_290118 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_32_ID_Vertical_290118", Culture);

        internal static global::System.Drawing.Bitmap iconfinder___Share_1904668 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder___Share_1904668", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_bag_4635003 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_bag_4635003", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_bl_1647_Brain_artificial_intelligence_face_computer_processor_connections_4575060 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_bl_1647_Brain_artificial_intelligence_face_computer_processor_connections_4575060", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_car_31x31 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_car_31x31", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_coins_4634993 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_coins_4634993", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_comerce_delivery_shop_business_06_4544854 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_comerce_delivery_shop_business_06_4544854", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_comerce_delivery_shop_business_47_4544808 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_comerce_delivery_shop_business_47_4544808", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_exit_enter_leave_out_door_2931188 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_exit_enter_leave_out_door_2931188", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_multimedia_19_2849817 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_multimedia_19_2849817", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_Tilda_Icons_1ed_flipchart_3586368 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_Tilda_Icons_1ed_flipchart_3586368", Culture);

        internal static global::System.Drawing.Bitmap iconfinder_Tilda_Icons_1ed_timer_3586375 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_Tilda_Icons_1ed_timer_3586375", Culture);

        internal static string NoAppSettingsSection => ResourceManager.GetString("NoAppSettingsSection", Culture);

        internal static string NoDBSection => ResourceManager.GetString("NoDBSection", Culture);

        internal static string OrbStyleConfigTag => ResourceManager.GetString("OrbStyleConfigTag", Culture);

        internal static string ThemeColorConfigTag => ResourceManager.GetString("ThemeColorConfigTag", Culture);
    }
}
