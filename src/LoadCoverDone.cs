/*
 * Parameterless void callback type for when a cover has finished loading.
 */
using UnityEngine;

public delegate void LoadCoverDone();
