// A plain stand-in for the ads service, which does not run here: it writes what it would show.
using System;

namespace AdsManagerAPI {

    public class AdsManager {
        public static AdsManager Instance = new AdsManager();

        public void ShowBanner()
        {
            Console.WriteLine("banner ad shown");
        }
    }
}
