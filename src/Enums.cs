/*
 * Serializable enumerations for image-effect options, character movement states, follow, loop and
 * jump-transfer modes. Their fields can be stored in scenes and set in the inspector.
 */
using System;

[Serializable]
public enum AAMode {
	FXAA2 = 0,
	FXAA3Console = 1,
	FXAA1PresetA = 2,
	FXAA1PresetB = 3,
	NFAA = 4,
	SSAA = 5,
	DLAA = 6,
}

[Serializable]
public enum BloomScreenBlendMode {
	Screen = 0,
	Add = 1,
}

[Serializable]
public enum BokehDestination {
	/// <summary>
	/// Values start at 1, so a field left at its default 0 holds no named member.
	/// BackgroundAndForeground is 3, the two values above added.
	/// </summary>
	Background = 1,
	Foreground = 2,
	BackgroundAndForeground = 3,
}

[Serializable]
public enum CharacterState {
	Idle = 0,
	Walking = 1,
	Trotting = 2,
	Running = 3,
	Jumping = 4,
	Attacking = 5,
}

[Serializable]
public enum ColorCorrectionMode {
	Simple = 0,
	Advanced = 1,
}

[Serializable]
public enum Dof34QualitySetting {
	OnlyBackground = 1,
	BackgroundAndForeground = 2,
}

[Serializable]
public enum DofBlurriness {
	/// <summary>
	/// Values are 1, 2 and 4 rather than 0 to 2. Casting to int gives these numbers, and 0 names no
	/// member.
	/// </summary>
	Low = 1,
	High = 2,
	VeryHigh = 4,
}

[Serializable]
public enum DofResolution {
	/// <summary>
	/// Numbering starts at 2 and rises from High to Low, so 0 names no member.
	/// </summary>
	High = 2,
	Medium = 3,
	Low = 4,
}

[Serializable]
public enum EdgeDetectMode {
	Thin = 0,
	Thick = 1,
}

[Serializable]
public enum FollowType {
	Simple = 0,
	Facing = 1,
	SmoothFacing = 2,
	SmoothDamping = 3,
	Simple2D = 4,
	Facing2D = 5,
	SmoothFacing2D = 6,
}

[Serializable]
public enum HDRBloomMode {
	/// <summary>
	/// Auto is 0, so it is the value of any field never set.
	/// </summary>
	Auto = 0,
	On = 1,
	Off = 2,
}

[Serializable]
public enum LensflareStyle34 {
	Ghosting = 0,
	Anamorphic = 1,
	Combined = 2,
}

[Serializable]
public enum LoopType {
	Once = 0,
	Cycled = 1,
	PingPong = 2,
	SeveralTimes = 3,
}

[Serializable]
public enum MovementTransferOnJump {
	None = 0,
	InitTransfer = 1,
	PermaTransfer = 2,
	PermaLocked = 3,
}

[Serializable]
public enum ShaftsScreenBlendMode {
	Screen = 0,
	Add = 1,
}

[Serializable]
public enum SunShaftsResolution {
	Low = 0,
	Normal = 1,
	High = 2,
}

[Serializable]
public enum TweakMode34 {
	Basic = 0,
	Complex = 1,
}
