// Stand-ins for the touch and first-person controllers and the gun (not those packages): plain
// behaviours, so the scripts can turn them off and on.
using UnityEngine;

public class TouchController : MonoBehaviour { }
public class Gun : MonoBehaviour { }
public class FPSInputController : MonoBehaviour { }
public class FPSController : MonoBehaviour { }
