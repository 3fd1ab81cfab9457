// Stand-in for the fingerprint reader ActiveX control (namespace AxZKFPEngXControl), written from
// this project's callers (007_AldaDexNET/src/Clases/Controls/Fingerprint.cs and .Designer.cs).
// Not the vendor's control: the event data and delegates of the two events the callers handle.

namespace AxZKFPEngXControl
{
    /// <summary>
    /// Data of OnEnroll: whether the enrolment succeeded and, if it did, the template (a byte[]).
    /// </summary>
    public class IZKFPEngXEvents_OnEnrollEvent
    {
        public bool actionResult;
        public object aTemplate;

        public IZKFPEngXEvents_OnEnrollEvent(bool actionResult, object aTemplate)
        {
            this.actionResult = actionResult;
            this.aTemplate = aTemplate;
        }
    }

    /// <summary>
    /// Data of OnFeatureInfo, raised for each finger press: the quality of the press (0 = good).
    /// </summary>
    public class IZKFPEngXEvents_OnFeatureInfoEvent
    {
        public int aQuality;

        public IZKFPEngXEvents_OnFeatureInfoEvent(int aQuality)
        {
            this.aQuality = aQuality;
        }
    }

    public delegate void IZKFPEngXEvents_OnEnrollEventHandler(object sender, IZKFPEngXEvents_OnEnrollEvent e);

    public delegate void IZKFPEngXEvents_OnFeatureInfoEventHandler(object sender, IZKFPEngXEvents_OnFeatureInfoEvent e);
}
