namespace ZendaNor.PhysicalInput
{
	/// <summary>
	/// Buttons are named by physical position rather than printed label, so one value means the
	/// same spot on every controller style.
	/// </summary>
	public enum GamepadButton
	{
		// Face buttons (right side)
		FaceSouth,      // A (Xbox) / Cross (PS) / B (Switch)
		FaceEast,       // B (Xbox) / Circle (PS) / A (Switch)
		FaceWest,       // X (Xbox) / Square (PS) / Y (Switch)
		FaceNorth,      // Y (Xbox) / Triangle (PS) / X (Switch)
		
		// Shoulder buttons (top)
		ShoulderLeft,   // LB / L1
		ShoulderRight,  // RB / R1
		
		// Trigger buttons  
		TriggerLeft,    // LT / L2
		TriggerRight,   // RT / R2
		
		// Menu/System buttons
		MenuSelect,     // Back (Xbox) / Select (PS) / Minus (Switch)
		MenuStart,      // Start (Xbox) / Options (PS) / Plus (Switch)
		
		// Stick buttons
		StickLeftClick, // LS
		StickRightClick, // RS
		
		// D-Pad
		DPadNorth,
		DPadSouth,
		DPadWest,
		DPadEast,
		
		// Special/Guide buttons
		SystemHome,      // Guide/PS/Home
		SystemOther,		 // Share (PS4+), LockScreen/xbox/switch etc
	}
}
