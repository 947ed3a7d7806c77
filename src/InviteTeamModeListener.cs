/*
 * Empty MonoBehaviour component that declares no fields and defines no behavior.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class InviteTeamModeListener : MonoBehaviour {

}
