// Stand-in for Unity's Java bridge (no Android here): a class name finds the .NET class of that full
// name, and methods are called on its objects by reflection.
namespace UnityEngine
{
    public class AndroidJavaObject
    {
        object target;

        internal AndroidJavaObject(object target) { this.target = target; }

        public void Call(string methodName, params object[] args) { Call<object>(methodName, args); }

        public T Call<T>(string methodName, params object[] args)
        {
            return (T)target.GetType().GetMethod(methodName).Invoke(target, args);
        }
    }

    public class AndroidJavaClass
    {
        Type type;

        public AndroidJavaClass(string className) { type = Type.GetType(className, true); }

        public T GetStatic<T>(string fieldName)
        {
            return (T)(object)new AndroidJavaObject(type.GetField(fieldName).GetValue(null));
        }
    }
}

// Stand-in for the Android player's part: its UnityPlayer class and the current activity, whose ad
// SDK calls are a plain ad stand-in: a show writes a line, and the points are a balance kept here.
namespace com.unity3d.player
{
    public class UnityPlayer
    {
        public static UnityPlayerActivity currentActivity = new UnityPlayerActivity();
    }

    public class UnityPlayerActivity
    {
        int points;

        public void addOffersBanner() { Console.WriteLine("ad: offers banner"); }
        public void addBanner() { Console.WriteLine("ad: banner"); }
        public void showOffers() { Console.WriteLine("ad: offers"); }
        public void showOffersDialog() { Console.WriteLine("ad: offers dialog"); }
        public void showSpot() { Console.WriteLine("ad: spot"); }
        public int queryPoints() { return points; }

        public bool awardPoints(int n)
        {
            points += n;
            return true;
        }

        public bool spendPoints(int n)
        {
            if (n > points) return false;
            points -= n;
            return true;
        }
    }
}
