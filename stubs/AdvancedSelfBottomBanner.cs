// Stand-in for the ad banner at the foot of the screen: shows no ad, keeps for which place it was shown.
using UnityEngine;

public class AdvancedSelfBottomBanner : MonoBehaviour
{
    public int depth;
    public string shownFor;

    public void Show(bool flag, string place) => shownFor = place;
}
