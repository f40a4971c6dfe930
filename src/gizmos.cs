/*
 * Marks the object's position in the editor with a yellow one-unit sphere.
 */
using UnityEngine;

public class gizmos : MonoBehaviour {

void OnDrawGizmos() {
    Gizmos.color = Color.yellow;
    Gizmos.DrawSphere (transform.position, 1f);
 }}
