/*
 * Reads primary mouse-button or touch input: Listen raycasts on the press frame and returns the
 * hit collider's name, while detectSwipe keeps the press position in static fields across frames.
 * detectSwipe must be called every frame to see both the press and the release.
 */
using UnityEngine;

namespace Utils {
    public class TouchListener {
    	static float positionDown = 0;
		static bool swipe;
		
		public static string Listen () {
			string target = string.Empty;
			if (Input.GetMouseButtonDown (0)) {	
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				RaycastHit hitInfo;
				// Target stays empty when nothing is hit within 10000 units.
				if(Physics.Raycast(ray, out hitInfo, 10000)) {
					target = hitInfo.collider.name;
				}
			}
			return target;
		}

		public static int detectSwipe() {
			int direction = 0;
			if (Input.GetMouseButtonDown (0)) {
				swipe = true;
				positionDown = Input.mousePosition.x;
			}
			if (Input.GetMouseButtonUp (0)) {
				if (swipe) {
					float upPosition = Input.mousePosition.x;
					float down = positionDown;
					if (upPosition < 0) {
						upPosition *= -1;
					}
					if (positionDown < 0) {
						positionDown *= -1;
					}
					// Compares absolute x values against a 30-pixel threshold; with down 100 and
					// up 150 the difference is 50, giving direction 1.
					if (upPosition - positionDown > 30 || upPosition - positionDown < -30) {
						// Uses the saved press position from before the negation above.
						if (down > upPosition) {
							direction = -1;
						} else {
							direction = 1;
						}
					}
				}
				swipe = false;
			}
			return direction;
		}
    }
}
