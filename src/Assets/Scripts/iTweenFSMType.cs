public enum iTweenFSMType : int {
	all,
	move,
	rotate,
	scale,
	shake,
	position,
	value,
	look,
}
